// Stand-in for the calibration library (not held by this code base): its CDS proxy search, with the members that
// the view models call. No proxy engine runs here: no security has an assigned proxy.
using MELVIFEN.Discovery;

namespace MELVIFEN.MarketDataCalibration.Helpers;

/// <summary>
/// Calibration helpers.
/// </summary>
public static class CalibrationHelper
{
    public sealed record ProxyScore(double Value, double Slope);
    public sealed record ProxySample(MELVIFENSecurityID ProxyID);
    public sealed record CDSProxy(ProxySample Sample);

    /// <summary>
    /// The CDS proxy assigned to the security at the tenor and the score of its fit (slope of the security's
    /// spreads on the proxy's); null when none is assigned, as always here.
    /// </summary>
    public static (CDSProxy Proxy, ProxyScore Score)? GetAssignedCDSProxy(CalibrationBuilders builders, CalibrationInputs inputs, MELVIFENSecurityID id,
        Period tenor, MELVIFENCurveIDFactory curveIds, CreditIndexBasketsBuilder baskets) => null;
}
