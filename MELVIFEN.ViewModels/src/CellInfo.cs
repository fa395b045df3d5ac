namespace MELVIFEN.ViewModels;

/// <summary>
/// A cell of a result grid that the user chose: its column and the index of its row.
/// </summary>
public sealed class CellInfo
{
    public CellInfo(string column, int rowIndex)
    {
        Column = column;
        RowIndex = rowIndex;
    }

    public string Column { get; }
    public int RowIndex { get; }
}
