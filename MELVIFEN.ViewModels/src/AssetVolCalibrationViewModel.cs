namespace MELVIFEN.ViewModels;

/// <summary>
/// The asset volatility calibration screen of the contribution window (AssetVolCalibrationView); nothing in the program says yet what it fits, so no window offers it.
/// </summary>
public sealed class AssetVolCalibrationViewModel(ContributionViewModel parent) : DockableViewModel(parent);
