using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

/// <summary>
/// What a drill-down into a cell of a result grid opens: the filter of the cell's rows, and whether the
/// cell aggregates them.
/// </summary>
public sealed class DrilldownInfo
{
    public DrilldownInfo(CriteriaOperator filter, bool isAggregate = false)
    {
        Filter = filter;
        IsAggregate = isAggregate;
    }

    public CriteriaOperator Filter { get; }
    public bool IsAggregate { get; }
}
