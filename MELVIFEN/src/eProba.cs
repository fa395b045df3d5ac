using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// pricing under a given probability
    /// </summary>
    [HasDescription]
    public enum eProba
    {
        /// <summary>
        /// spot probability
        /// </summary>
        [Description("TT_SpotMeasure")] Spot,
        /// <summary>
        /// terminal probability (2 years: delta for yield curves, carry for chi2)
        /// </summary>
        [Description("TT_TerminalMeasure")] Terminal
    }
}
