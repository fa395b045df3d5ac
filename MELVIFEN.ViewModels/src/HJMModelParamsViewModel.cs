namespace MELVIFEN.ViewModels;

/// <summary>
/// The parameters of the HJM model that a calibration grid calibrates: which rate volatilities it calibrates to.
/// A change of one is handed on as the grid's other fields' (see <see cref="ViewModelBase.SetCalculationOrder"/>).
/// </summary>
public sealed class HJMModelParamsViewModel : PropertyViewModel
{
    public HJMModelParamsViewModel() => RateCalibration.ValueChanged += (_, _) => OnValueChanged();

    /// <summary>
    /// The rate volatilities calibrated to: co-terminal swaptions by default.
    /// </summary>
    [Property(ToolTip = nameof(Data.Properties.Resources.TT_RateCalibration))]
    public BindableObject<eRateCalibration> RateCalibration { get; } = new(eRateCalibration.Diag) { PropertyName = nameof(RateCalibration) };
}
