using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// whether we are looking at value at risk or expected shortfall
    /// </summary>
    [HasDescription]
    public enum eVaRType
    {
        /// <summary>
        /// value at risk
        /// </summary>
        [Description("VaR")] VaR,
        /// <summary>
        /// expected shortfall
        /// </summary>
        [Description("ExpectedShortfall")] ES
    }
}
