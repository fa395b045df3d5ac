namespace MELVIFEN;

/// <summary>
/// A security as FIGI describes it: its identifiers of each kind (eSecurityId), its ticker and its exchange.
/// </summary>
public sealed class FigiItem
{
    public string? Name { get; set; }
    public string? ISIN { get; set; }
    public string? SEDOL { get; set; }
    public string? CUSIP { get; set; }
    public string? FIGI { get; set; }
    public string? BB_UNIQUE { get; set; }
    public string? Ticker { get; set; }
    public string? Exchange { get; set; }
}
