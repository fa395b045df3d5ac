using System;

namespace MELVIFEN
{
    /// <summary>
    /// a scaling factor to macths the scale of a scenario (impact in percent  versus impact in terms of number
    /// </summary>
    [Flags]
    public enum eScenarioType
    {
        /// <summary>
        /// All is the OR of the six flags, 63, and it excludes None.
        /// </summary>
        None=0, Relative=1, Absolute=2, Parameters=4, RiskRepresentation=8, Smoothing=16, Other=32, All=(Relative | Absolute | Parameters | RiskRepresentation | Smoothing | Other)
    }
}
