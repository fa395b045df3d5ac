namespace MELVIFEN.ViewModels;

/// <summary>
/// A cell of a market data that two markets hold differently: where it is (table, row, column) and its value in
/// each (null where the market holds none); the difference when both are numbers.
/// </summary>
public sealed record MarketDataComparerItem(eMarketDataType Type, string Name, string Table, string Row, string Column, object? Value1, object? Value2)
{
    public double? Difference => Value1 is double v1 && Value2 is double v2 ? v2 - v1 : null;
}
