namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a quote of an FX volatility surface: the volatility, in percent, of a pair at a tenor and a delta (0 at the money) of a call or put.
/// </summary>
public sealed class FXVolatilityRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string BaseCurrency { get; set; } = string.Empty;
    public string TermCurrency { get; set; } = string.Empty;
    public string Tenor { get; set; } = string.Empty;
    public int Delta { get; set; }
    public string DeltaType { get; set; } = string.Empty;
    public double Vol { get; set; }

    /// <summary>
    /// Turns the percentages into numbers.
    /// </summary>
    public void PostProcess()
    {
        Vol *= 0.01;
    }
}
