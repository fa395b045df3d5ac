namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a quote of an equity's volatility surface, in percent, at an expiry date and a strike.
/// </summary>
public sealed class EQVolatilityRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string ISIN { get; set; } = string.Empty;
    public DateTime ExpiryDate { get; set; }
    public double Strike { get; set; }
    public double Vol { get; set; }
}
