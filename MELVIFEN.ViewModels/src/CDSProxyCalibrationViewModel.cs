namespace MELVIFEN.ViewModels;

/// <summary>
/// The CDS proxy calibration screen of the contribution window (CDSProxyCalibrationView); nothing in the program says yet what it fits, so no window offers it.
/// </summary>
public sealed class CDSProxyCalibrationViewModel(ContributionViewModel parent) : DockableViewModel(parent);
