namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: an equity's dividend yield, in percent, to an expiry date.
/// </summary>
public sealed class EQDividendRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string ISIN { get; set; } = string.Empty;
    public DateTime ExpiryDate { get; set; }
    public double Dividend { get; set; }

    /// <summary>
    /// Turns the percentages into numbers.
    /// </summary>
    public void PostProcess()
    {
        Dividend *= 0.01;
    }
}
