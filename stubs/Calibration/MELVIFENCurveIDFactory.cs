// Stand-in for the calibration library (not held by this code base): names the curves of a date.
namespace MELVIFEN.MarketDataCalibration;

/// <summary>
/// The curves of a date.
/// </summary>
public sealed class MELVIFENCurveIDFactory(DateTime asOf)
{
    public DateTime AsOf { get; } = asOf;
}
