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

    /// <summary>
    /// Whether a pricing computes the result with these outputs and greeks: a result that an output or a greek of its
    /// name (or the output that groups it) asks for is computed when asked for, any other result always.
    /// </summary>
    public static bool IsComputed(eResult result, eOutput outputs, eGreekOutput greeks) => result switch
    {
        eResult.Accrued or eResult.Clean_Price => outputs.HasFlag(eOutput.Accrued_Clean_Price),
        eResult.Intrinsic_Value or eResult.Time_Value => outputs.HasFlag(eOutput.Intrinsic_Time_Value),
        eResult.StandardError => outputs.HasFlag(eOutput.MonteCarloError),
        _ when Enum.TryParse(result.ToString(), out eOutput output) && output != eOutput.None => outputs.HasFlag(output),
        _ when Enum.TryParse(result.ToString(), out eGreekOutput greek) && greek != eGreekOutput.None => greeks.HasFlag(greek),
        _ => true,
    };
}
