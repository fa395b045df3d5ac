namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a CDS sector curve quote: the mid spread, in basis points, of a rating, sector and region at a tenor in years.
/// </summary>
public sealed class CDSSectorRow
{
    public DateTime ValuationDate { get; set; }
    public string Rating { get; set; } = string.Empty;
    public string Sector { get; set; } = string.Empty;
    public string Region { get; set; } = string.Empty;
    public double Tenor { get; set; }
    public double QuoteSpreadMid { get; set; }
}
