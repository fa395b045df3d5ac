namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a point of an inflation curve: the zero-coupon rate of an index at a tenor, in percent.
/// </summary>
public sealed class InflationCurveRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string Index { get; set; } = string.Empty;
    public string Tenor { get; set; } = string.Empty;
    public double Rate { get; set; }

    /// <summary>
    /// Turns the percentages into numbers.
    /// </summary>
    public void PostProcess()
    {
        Rate *= 0.01;
    }
}
