namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a point of an overnight index swap curve: the rate, in percent, of a currency's index at a maturity.
/// </summary>
public sealed class OISCurveRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string Currency { get; set; } = string.Empty;
    public string Index { get; set; } = string.Empty;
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
