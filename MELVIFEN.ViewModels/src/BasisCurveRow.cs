namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a point of a basis curve: the spread, in percent, between two indices of a currency at a maturity.
/// </summary>
public sealed class BasisCurveRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string SpreadType { get; set; } = string.Empty;
    public string Currency { get; set; } = string.Empty;
    public string Index { get; set; } = string.Empty;
    public string Index2 { get; set; } = string.Empty;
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
