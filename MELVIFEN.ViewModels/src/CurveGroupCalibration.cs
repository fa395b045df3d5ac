namespace MELVIFEN.ViewModels;

/// <summary>
/// The curves of a group calibrated together to the trades of all of them.
/// </summary>
public sealed class CurveGroupCalibration(YieldCurveGroup group, SDR_IRFlowTrade[] trades, double halfLifeInHours)
    : CurveCalibration(group.YieldCurves, trades, halfLifeInHours);
