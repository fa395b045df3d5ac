using System.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A number cell of a market data analysis grid: the grid, row and column it stands in, the format it
/// shows in, and its value (null until calculated).
/// </summary>
public sealed class DataItem : ViewModelBase
{
    /// <summary>
    /// The cell of the column in the row of parent's grid, shown in format.
    /// </summary>
    public DataItem(MDAnalysisViewModelBase parent, DataRow row, string column, eFormat format)
    {
        Parent = parent;
        Row = row;
        Column = column;
        Format = format;
    }

    /// <summary>
    /// The analysis whose grid holds the cell.
    /// </summary>
    public new MDAnalysisViewModelBase Parent { get; }

    /// <summary>
    /// The row of the cell; its first field is the row's header.
    /// </summary>
    public DataRow Row { get; }

    /// <summary>
    /// The name of the cell's column.
    /// </summary>
    public string Column { get; }

    /// <summary>
    /// The format the value shows in.
    /// </summary>
    public eFormat Format { get; }

    private double? _Value;
    /// <summary>
    /// The calculated value, or null.
    /// </summary>
    public double? Value
    {
        get => _Value;
        set => SetValue(ref _Value, value);
    }

    private IReadOnlyList<RelativeValueDataItem> _RelativeValues = [];
    /// <summary>
    /// The cell's score by each score of the grid's value analysis.
    /// </summary>
    public IReadOnlyList<RelativeValueDataItem> RelativeValues
    {
        get => _RelativeValues;
        set => SetValue(ref _RelativeValues, value);
    }

    /// <summary>
    /// What the cell's tooltip shows, worked out when asked.
    /// </summary>
    public DataItemToolTipViewModel ToolTip => new(this);

    public override string ToString() => Value?.Format(Format) ?? string.Empty;
}
