using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

/// <summary>
/// What a drill-down into a cell of a result grid opens: the filter of the cell's rows, and whether the
/// cell aggregates them; and the pivot fields that the drill-down moves (by "field|interval"), which the
/// pivot grid holds too and may still change.
/// </summary>
public sealed class DrilldownInfo
{
    public DrilldownInfo(CriteriaOperator filter, bool isAggregate = false, Dictionary<string, eArea>? drilldownInstructions = null)
    {
        Filter = filter;
        IsAggregate = isAggregate;
        DrilldownInstructions = drilldownInstructions;
    }

    public CriteriaOperator Filter { get; }
    public bool IsAggregate { get; }
    public Dictionary<string, eArea>? DrilldownInstructions { get; }
}
