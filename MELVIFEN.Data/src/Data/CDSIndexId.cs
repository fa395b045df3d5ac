namespace MELVIFEN.Data;

/// <summary>
/// Identifies a CDS index series: the index family, the roll (reference date) of the series and
/// the term.
/// </summary>
public sealed class CDSIndexId : SecurityId
{
    public string Index { get; set; } = string.Empty;

    public FutureTenor RefDate { get; set; }

    public Period Term { get; set; } = Period.Dummy;
}
