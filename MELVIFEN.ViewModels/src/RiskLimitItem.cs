namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio's risk on the market data of a limit beside the limit's bounds, and the share of the limit used.
/// </summary>
public sealed class RiskLimitItem(MELVIFENRiskLimit limit, double risk, ePopulation population, string scenario)
    : PortfolioResultItem(new MELVIFENDeal { PartyId = limit.PartyId, Book = limit.PortfolioId }, population, scenario)
{
    public eMarketDataType Type { get; } = limit.Type;

    public string? Name { get; } = limit.Name;

    public string? CCY { get; } = limit.CCY;

    public string? Table { get; } = limit.Table;

    public string? Row { get; } = limit.Row;

    public string? Column { get; } = limit.Column;

    public double Risk { get; } = risk;

    /// <summary>
    /// The lower bound of the risk (a negative figure), if any.
    /// </summary>
    public double? Down { get; } = (double?)limit.Down;

    /// <summary>
    /// The upper bound of the risk, if any.
    /// </summary>
    public double? Up { get; } = (double?)limit.Up;

    /// <summary>
    /// The risk over the bound on its side (0 when that side has none): past 1, the limit is breached.
    /// </summary>
    public double Usage => (Risk >= 0 ? Up : Down) is { } bound and not 0 ? Risk / bound : 0;
}
