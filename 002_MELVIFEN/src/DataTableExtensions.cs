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
}
