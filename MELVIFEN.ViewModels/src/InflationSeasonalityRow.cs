namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a month's seasonality factor of an inflation index, in percent, the months in calendar order.
/// </summary>
public sealed class InflationSeasonalityRow
{
    public DateTime ValuationDate { get; set; }
    public string Status { get; set; } = string.Empty;
    public string Index { get; set; } = string.Empty;
    public double SeasonalityFactor { get; set; }
}
