using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// how a curve reacts in output of AdjoinToMarket
    /// </summary>
    [HasDescription]
    public enum eMarketOffset
    {
        /// <summary>
        /// Rolldown's description key is TT_Carry, so renaming a member does not change its label.
        /// </summary>
        [Description("TT_Carry")] Rolldown,
        [Description("TT_Theta")] Theta,
        [Description("TT_Roll")] Roll
    }
}
