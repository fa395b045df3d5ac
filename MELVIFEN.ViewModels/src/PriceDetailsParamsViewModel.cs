namespace MELVIFEN.ViewModels;

/// <summary>
/// The parameters of a price details screen: the pricing and greek outputs that its results show, and the measure
/// of the user's own that they add.
/// </summary>
public sealed class PriceDetailsParamsViewModel : StructuredViewModel
{
    [Property]
    public BindableObject<eOutput> PricingOutputs { get; } = new(eOutput.None);

    [Property]
    public BindableObject<eGreekOutput> GreekOutputs { get; } = new(eGreekOutput.None);

    [Property]
    public BindableObject<string> UserDefinedMeasure { get; } = new(string.Empty);
}
