using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// the ways to calibrate an adjusted market data, depending on the convention of the regulatory figures, cares about variations in moneyness for FXOoTM options
    /// </summary>
    [HasDescription]
    public enum eStrikeType
    {
        /// <summary>
        /// Delta is 0 and the default. Delta and Absolute have no Description, unlike the three
        /// moneyness members between them.
        /// </summary>
        Delta,
        /// <summary>
        /// a.k.a. at forward moneyness
        /// </summary>
        [Description("TT_PseudoDelta")] PseudoDelta,
        /// <summary>
        /// a  forward moneyness (as published on bloomberg vol surface)
        /// </summary>
        [Description("TT_Moneyness")] ForwardMoneyness,
        /// <summary>
        /// a.k.a. at spot moneyness - most used by SPAN
        /// </summary>
        [Description("TT_SpotMoneyness")] SpotMoneyness,
        Absolute
    }
}
