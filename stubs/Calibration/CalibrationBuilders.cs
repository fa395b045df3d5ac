// Stand-in for the calibration library (not held by this code base): the builders a calibration reads its data
// through, with the members that the view models call.
namespace MELVIFEN.MarketDataCalibration;

/// <summary>
/// The builders of a calibration.
/// </summary>
public sealed class CalibrationBuilders
{
    public CreditIndexBasketsBuilder CreditIndexBasketsBuilder { get; } = new();
}

/// <summary>
/// Builds the baskets of the credit indices.
/// </summary>
public sealed class CreditIndexBasketsBuilder;
