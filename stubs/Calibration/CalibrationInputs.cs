// Stand-in for the calibration library (not held by this code base): the inputs of a calibration, with the members
// that the view models call.
using MELVIFEN.ViewModels;

namespace MELVIFEN.MarketDataCalibration;

/// <summary>
/// The date of a calibration, how it runs and whether it reports each step.
/// </summary>
public sealed class CalibrationInputs
{
    public DateTime AsOf { get; set; } = DateTime.Today;
    public eCalibrationType CalibrationType { get; set; }
    public bool Verbose { get; set; } = true;
}
