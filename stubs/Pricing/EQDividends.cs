// Stand-in for the pricing library (not held by this code base): the dividends of an equity, with
// the members that the core calls.
namespace MELVIFEN;

/// <summary>
/// The dividends of an equity, by date; of type "Continuous", a yield.
/// </summary>
public class EQDividends(RawMarketData raw, Market market) : RiskyMarketData(raw, market)
{
    public static ImmutableArray<string> ColumnNames { get; } = ["Date", "Type", "Value"];
    public static ImmutableArray<Type> ColumnTypes { get; } = [typeof(DateTime), typeof(string), typeof(double)];
}
