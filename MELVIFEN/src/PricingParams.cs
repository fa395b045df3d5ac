namespace MELVIFEN;

/// <summary>
/// The settings a pricing runs under: the currency results are reported in, the date they are
/// valued at, and from when break clauses still count.
/// </summary>
[Immutable]
public sealed class PricingParams
{
    /// <summary>
    /// Results in USD, valued at the pricing date, with every break clause.
    /// </summary>
    public static PricingParams Default => new();

    readonly Currency? _reportingCurrency;
    public Currency ReportingCurrency { get => _reportingCurrency ?? Currency.USD; init => _reportingCurrency = value; }
    public eValueDateRule ValueDateRule { get; init; }
    /// <summary>
    /// The value date when the rule is Override.
    /// </summary>
    public DateTime? ValueDateOverride { get; init; }
    /// <summary>
    /// Break clauses expiring before this tenor from the market date are ignored; null keeps all.
    /// </summary>
    public Tenor? RemoveBreakClausesBefore { get; init; }

    /// <summary>
    /// The pricing date of the market, its spot date in the reporting currency, or the date given.
    /// </summary>
    public DateTime GetValueDate(Market market) => ValueDateRule switch
    {
        eValueDateRule.SpotDate => ReportingCurrency.Calendar.AddGap(market.PricingDate, Period._2B),
        eValueDateRule.Override => ValueDateOverride ?? market.PricingDate,
        _ => market.PricingDate,
    };
}
