namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes all supported volatility calibration methodology types
/// </summary>
public enum eCalibrationType
{
    /// <summary>
    /// Declaration order gives the stored integers 0 to 5.
    /// </summary>
    NonParametric,
    LinearSpline,
    CubicSpline,
    SVI,
    AFI,
    Automatic
}

/// <summary>
/// Describes fixed vs sliding charts
/// </summary>
public enum eChartDate { Fixed, Sliding }

/// <summary>
/// Describes OIS vs RD chart output
/// </summary>
public enum eChartMeasure { ImpliedRate, Price }
