namespace MELVIFEN;

/// <summary>
/// A market data as a contribution source rule sees it: its type, name and currency ("XCCY" when
/// it has none).
/// </summary>
public sealed class MarketDataItemExtended
{
    public eMarketDataType Type { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Ccy { get; set; } = "XCCY";

    public override string ToString() => $"{Type}:{Name} ({Ccy})";
}
