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

    public ImmutableDataSet(ImmutableDataTable table, params ImmutableDataTable[] others) : this([table, .. others])
    {
    }

    /// <summary>
    /// A set built from its tables' builders.
    /// </summary>
    public sealed class Builder(params ImmutableDataTable.Builder[] tables)
    {
        public ImmutableDataSet ToImmutable() => new([.. tables.Select(t => t.ToImmutable())]);
    }

    /// <summary>
    /// The table of that name, null when the set has none.
    /// </summary>
    public ImmutableDataTable? this[string name] => Tables.FirstOrDefault(t => t.Name == name);

    /// <summary>
    /// The table at that position.
    /// </summary>
    public ImmutableDataTable this[int index] => Tables[index];

    /// <summary>
    /// Tables from delimited lines. A line "Table;name" starts a table of that name, whose column
    /// names stand on the next line and rows on the lines after; lines without it make one table
    /// "Table" with its column names on the first line. A cell that reads as a number (invariant
    /// culture) is a double, any other a string; the column types are those of the first row.
    /// </summary>
    public static ImmutableDataSet ToImmutableDataSet(string[] lines, char delimiter)
    {
        var tableStart = TableKeyword + delimiter;
        if (!lines[0].StartsWith(tableStart, StringComparison.Ordinal))
            return new([ToImmutableDataTable(TableKeyword, lines, delimiter)]);

        var tables = ImmutableArray.CreateBuilder<ImmutableDataTable>();
        for (int i = 0; i < lines.Length; )
        {
            var name = lines[i][tableStart.Length..];
            var end = i + 1;
            while (end < lines.Length && !lines[end].StartsWith(tableStart, StringComparison.Ordinal))
                end++;
            tables.Add(ToImmutableDataTable(name, lines[(i + 1)..end], delimiter));
            i = end;
        }
        return new(tables.ToImmutable());
    }

    private const string TableKeyword = "Table";

    private static ImmutableDataTable ToImmutableDataTable(string name, string[] lines, char delimiter)
    {
        var columns = lines[0].Split(delimiter);
        var rows = lines.Skip(1)
            .Select(l => l.Split(delimiter).Select(c => double.TryParse(c, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? (object)d : c).ToArray())
            .ToList();
        var types = rows.Count == 0 ? columns.Select(_ => typeof(string)).ToList() : rows[0].Select(c => c.GetType()).ToList();
        return new ImmutableDataTable(name, columns, types, rows);
    }

    /// <summary>
    /// The text that the data service stores and ToImmutableDataSet reads back: each table as a line
    /// "Table;name", its column names, then its rows, lines joined by '|', cells by ';'.
    /// </summary>
    public string Serialize() => string.Join("|", Tables.SelectMany(t =>
        new[] { TableKeyword + ";" + t.Name, string.Join(";", t.ColumnNames) }
            .Concat(t.Rows.Select(r => string.Join(";", r.ItemArray.Select(c => c?.Serialize() ?? string.Empty))))));
}
