namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes all distribution modes available
/// </summary>
public enum eDistributionType
{
    /// <summary>
    /// Declaration order gives 0 to 4.
    /// </summary>
    LogVol,
    NormalVol,
    ShiftedVol,
    Density,
    Distribution
}
