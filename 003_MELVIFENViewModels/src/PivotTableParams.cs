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
}
