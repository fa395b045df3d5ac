namespace MELVIFEN.ViewModels;

/// <summary>
/// The CDS rating calibration screen of the contribution window (CDSRatingCalibrationView); nothing in the program says yet what it fits, so no window offers it.
/// </summary>
public sealed class CDSRatingCalibrationViewModel(ContributionViewModel parent) : DockableViewModel(parent);
