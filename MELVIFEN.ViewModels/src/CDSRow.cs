namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an ICE DataX file: a CDS quote: the mid spread, in basis points, and the recovery, in percent, of an entity or index at a tenor in years.
/// </summary>
public sealed class CDSRow
{
    public DateTime ValuationDate { get; set; }
    public string CDSTicker { get; set; } = string.Empty;
    public string LEI { get; set; } = string.Empty;
    public string EntityName { get; set; } = string.Empty;
    public string InstrumentType { get; set; } = string.Empty;
    public string OnTheRun { get; set; } = string.Empty;
    public string Seniority { get; set; } = string.Empty;
    public string RestructuringType { get; set; } = string.Empty;
    public double Tenor { get; set; }
    public double ParSpreadMid { get; set; }
    public double Recovery { get; set; }
}
