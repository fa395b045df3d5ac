namespace MELVIFEN.ViewModels;

/// <summary>
/// How a portfolio screen's pivot table shows its results.
/// </summary>
public sealed class PivotTableParams
{
    /// <summary>
    /// Whether the table ends with the totals of its rows and columns.
    /// </summary>
    public BindableObject<bool> ShowGrandTotals { get; } = new(true);

    /// <summary>
    /// The decimals of the table's numbers, when they override each field's format.
    /// </summary>
    public BindableNumericOverride<int> NumericalPrecision { get; } = new(2);

    /// <summary>
    /// The deal fields that a drill-down into a cell shows its rows by.
    /// </summary>
    public BindableObject<eDrilldownGranularity> DrilldownGranularity { get; } = new(eDrilldownGranularity.None);
}
