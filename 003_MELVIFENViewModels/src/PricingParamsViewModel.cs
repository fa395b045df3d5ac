namespace MELVIFEN.ViewModels;

/// <summary>
/// The pricing parameters chosen by the user: the reporting currency and the value date's rule.
/// </summary>
public sealed class PricingParamsViewModel : StructuredViewModel
{
    /// <summary>
    /// The currency results are reported in; none for the pricing parameters' default.
    /// </summary>
    [Property]
    public BindableObject<Currency?> ReportingCurrency { get; } = new(default(Currency));

    [Property]
    public BindableObject<eValueDateRule> ValueDateRule { get; } = new(default(eValueDateRule));

    /// <summary>
    /// The pricing parameters chosen, or valuesOverride when given.
    /// </summary>
    public PricingParams ToPricingParams(PricingParams? valuesOverride) =>
        valuesOverride ?? new PricingParams { ReportingCurrency = ReportingCurrency.Value!, ValueDateRule = ValueDateRule.Value };
}
