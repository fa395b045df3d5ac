// Stand-in for the pricing library (not held by this code base): a yield curve, with the members that the view
// models call.
namespace MELVIFEN;

/// <summary>
/// A yield curve: the table of its quotes holds an instrument, its tenor and its rate per row.
/// </summary>
public class YieldCurve
{
    public static ImmutableArray<string> ColumnNames { get; } = ["Instrument", "Tenor", "Rate"];
    public static ImmutableArray<Type> ColumnTypes { get; } = [typeof(string), typeof(string), typeof(double)];
}
