using System;

namespace MELVIFEN
{
    /// <summary>
    /// when a property is required e.g. mandatary. E.g. to aggregate parties, they must be unambiguously defined
    /// </summary>
    [Flags]
    public enum eRequiredNettingSetProperty
    {
        None = 0,
        /// <summary>
        /// All is Party | Counterparty = 3, so it requires both properties.
        /// </summary>
        Party = 1, Counterparty = 2, All = Party | Counterparty
    }
}
