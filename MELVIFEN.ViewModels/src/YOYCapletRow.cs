namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a quote of a year-on-year inflation volatility surface: the normal volatility of an index at an expiry and a strike, both in percent.
/// </summary>
public sealed class YOYCapletRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string Type { get; set; } = string.Empty;
    public string InflationIndex { get; set; } = string.Empty;
    public string Expiry { get; set; } = string.Empty;
    public double Strike { get; set; }
    public double NormalVol { get; set; }

    /// <summary>
    /// Turns the percentages into numbers.
    /// </summary>
    public void PostProcess()
    {
        Strike *= 0.01;
        NormalVol *= 0.01;
    }
}
