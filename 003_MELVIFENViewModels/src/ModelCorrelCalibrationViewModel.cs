using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The model correlation calibration screen of the contribution window (BermudanCalibrationView); nothing in the program says yet what it fits.
/// </summary>
[ViewModel(Category = eViewModelCategory.Calibration, ToolTip = nameof(Resources.TT_ModelCorrelCalibrationViewModel))]
public sealed class ModelCorrelCalibrationViewModel(ContributionViewModel parent) : DockableViewModel(parent);
