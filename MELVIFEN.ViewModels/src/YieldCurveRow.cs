namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a point of a yield curve: the rate, in percent, of an instrument on a currency's index at a maturity.
/// </summary>
public sealed class YieldCurveRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string Currency { get; set; } = string.Empty;
    public string Index { get; set; } = string.Empty;
    public string Instrument { get; set; } = string.Empty;
    public string Maturity { get; set; } = string.Empty;
    public double Rate { get; set; }

    /// <summary>
    /// Turns the percentages into numbers.
    /// </summary>
    public void PostProcess()
    {
        Rate *= 0.01;
    }
}
