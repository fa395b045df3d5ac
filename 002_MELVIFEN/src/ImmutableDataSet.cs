using System.Diagnostics;
using System.Globalization;

namespace MELVIFEN;

/// <summary>
/// A read-only set of tables: the form in which static data and market data tables (risk
/// matrices, curves, calendars) are handed on.
/// </summary>
[Immutable]
[DebuggerTypeProxy(typeof(ImmutableDataSetDebugView))]
public sealed class ImmutableDataSet(ImmutableArray<ImmutableDataTable> tables)
{
    public ImmutableArray<ImmutableDataTable> Tables { get; } = tables;

    /// <summary>
    /// One table from delimited lines: the first line holds the column names, each other line a
    /// row. A cell that reads as a number (invariant culture) is a double, any other a string;
    /// the column types are those of the first row.
    /// </summary>
    public static ImmutableDataSet ToImmutableDataSet(string[] lines, char delimiter)
    {
        var columns = lines[0].Split(delimiter);
        var rows = lines.Skip(1)
            .Select(l => l.Split(delimiter).Select(c => double.TryParse(c, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? (object)d : c).ToArray())
            .ToList();
        var types = rows.Count == 0 ? columns.Select(_ => typeof(string)).ToList() : rows[0].Select(c => c.GetType()).ToList();
        return new([new ImmutableDataTable("Table", columns, types, rows)]);
    }
}
