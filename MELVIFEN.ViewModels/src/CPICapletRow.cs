namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a quote of a zero-coupon inflation volatility surface: the volatility of an index at a tenor and a strike, both in percent.
/// </summary>
public sealed class CPICapletRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string Index { get; set; } = string.Empty;
    public string Tenor { get; set; } = string.Empty;
    public double Strike { get; set; }
    public double IndexVol { get; set; }
    public bool IsATM { get; set; }

    /// <summary>
    /// Turns the percentages into numbers.
    /// </summary>
    public void PostProcess()
    {
        Strike *= 0.01;
        IndexVol *= 0.01;
    }
}
