namespace MELVIFEN.ViewModels;

/// <summary>
/// A transformation of the risks that a risk viewer shows (<see cref="eRiskTransformation"/>),
/// applied or not as the user chooses.
/// </summary>
public sealed class RiskTransformationViewModel : ViewModelBase
{
    public RiskTransformationViewModel(eRiskTransformation key)
    {
        Key = key;
    }

    public eRiskTransformation Key { get; }

    /// <summary>
    /// Whether the risks are shown transformed.
    /// </summary>
    [Property]
    public BindableObject<bool> IsApplied { get; } = new(false);
}
