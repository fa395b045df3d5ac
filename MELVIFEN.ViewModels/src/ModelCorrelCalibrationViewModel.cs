namespace MELVIFEN.ViewModels;

/// <summary>
/// The model correlation calibration screen of the contribution window (BermudanCalibrationView); nothing in the program says yet what it fits, so no window offers it.
/// </summary>
public sealed class ModelCorrelCalibrationViewModel(ContributionViewModel parent) : DockableViewModel(parent);
