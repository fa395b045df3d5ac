using System.Data;

namespace MELVIFEN;

/// <summary>
/// A calculation table (System.Data) read and written by row position, as the script deal screen fills it.
/// </summary>
public static class DataTableExtensions
{
    /// <summary>
    /// The row at the position, adding empty rows up to it when the table is shorter.
    /// </summary>
    public static DataRow GetOrAddRow(this DataTable table, int index)
    {
        while (table.Rows.Count <= index)
            table.Rows.Add(table.NewRow());
        return table.Rows[index];
    }

    /// <summary>
    /// Sets the cell of the row at the position in the column; with addRow, rows are added up to it when the table
    /// is shorter, else a row that is not there is an error.
    /// </summary>
    public static void SetCellValue(this DataTable table, int index, string column, object? value, bool addRow)
    {
        var row = addRow ? table.GetOrAddRow(index) : table.Rows[index];
        row[column] = value ?? DBNull.Value;
    }

    /// <summary>
    /// Clears the cells never set: a text column's cell then holds an empty text rather than DBNull.
    /// </summary>
    public static void RemoveDBNulls(this DataTable table)
    {
        foreach (DataRow row in table.Rows)
            foreach (DataColumn column in table.Columns)
                if (row.IsNull(column) && column.DataType == typeof(string))
                    row[column] = string.Empty;
    }

    /// <summary>
    /// A copy of the table, its columns and values, that shares nothing with it (the copy a screen edits while
    /// the original stays as it was).
    /// </summary>
    public static DataTable RobustCopy(this DataTable table)
    {
        var copy = table.Clone();
        foreach (DataRow row in table.Rows)
            copy.ImportRow(row);
        return copy;
    }

    /// <summary>
    /// The table of the differences, cell by cell, from other of the same shape: the numbers less other's, the
    /// other cells (keys) as they are.
    /// </summary>
    public static DataTable Subtract(this DataTable table, DataTable other)
    {
        var diff = table.RobustCopy();
        for (var i = 0; i < diff.Rows.Count; i++)
            for (var j = 0; j < diff.Columns.Count; j++)
                if (diff.Rows[i][j] is double value && other.Rows[i][j] is double value0)
                    diff.Rows[i][j] = value - value0;
        return diff;
    }

    /// <summary>
    /// Rounds each number of the table to that many decimals, in place.
    /// </summary>
    public static void Round(this DataTable table, int decimals)
    {
        foreach (DataRow row in table.Rows)
            for (var j = 0; j < table.Columns.Count; j++)
                if (row[j] is double value)
                    row[j] = Math.Round(value, decimals);
    }

    /// <summary>
    /// The table as a read-only table of the same name, columns and rows.
    /// </summary>
    public static ImmutableDataTable ToImmutable(this DataTable table) =>
        new(table.TableName, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName), table.Columns.Cast<DataColumn>().Select(c => c.DataType),
            table.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v == DBNull.Value ? null! : v).ToArray()));
}
