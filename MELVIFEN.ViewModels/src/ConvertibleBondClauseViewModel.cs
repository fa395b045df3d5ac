namespace MELVIFEN.ViewModels;

/// <summary>
/// The convertible bond feature of a deal (the deal definition's MELVIFENConvertibleBond): the nominal that converts.
/// </summary>
public sealed class ConvertibleBondClauseViewModel : ViewModelBase
{
    public BindableObject<double> Nominal { get; } = new(0d) { PropertyName = nameof(Nominal) };

    /// <summary>
    /// Sets the feature from the deal definition's.
    /// </summary>
    public void Init(MELVIFENConvertibleBond convertibleBond) => Nominal.SetValue(convertibleBond.Nominal);

    /// <summary>
    /// The feature as the deal definition holds it.
    /// </summary>
    public MELVIFENConvertibleBond ToMELVIFENConvertibleBond() => new() { Nominal = Nominal.Value };
}
