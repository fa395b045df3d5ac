// Stand-in for the calibration library (not held by this code base): its application state, with the members that
// the view models call: one snapshot, whose inputs are as of today.
namespace MELVIFEN.MarketDataCalibration;

/// <summary>
/// The calibration application and its current snapshot.
/// </summary>
public sealed class MelvifenApp
{
    public static MelvifenApp Instance { get; } = new();

    public MelvifenApp Snapshot => this;

    public CalibrationInputs Inputs { get; } = new();
}
