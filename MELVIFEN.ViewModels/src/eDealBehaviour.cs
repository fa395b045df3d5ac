using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Flags; All = 1|2|4 = 7.
/// </summary>
[Flags]
public enum eDealBehaviour
{
    None = 0,
    CanResetParams = 1,
    CanSolve = 2,
    CanConvertToFlatFile = 4,

    /// <summary>
    /// All is a combination, not a separate bit.
    /// </summary>
    All = CanResetParams | CanSolve | CanConvertToFlatFile,

    /// <summary>
    /// This denotes a view model that can create a native Deal, but cannot further be converted
    /// e.g. a pair of opposite deals relevant for collateral like in NFCS swaps.
    /// </summary>
    CannotConvertToFlatFile = CanResetParams | CanSolve,
}
