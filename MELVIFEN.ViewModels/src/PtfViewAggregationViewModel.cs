using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The composition of a viewer: the portfolio screens whose results it shows, each through a filter
/// (a drill-down: the screen's rows of a cell), and the pivot areas that it opens with.
/// </summary>
public class PtfViewAggregationViewModel : ViewModelBase
{
    /// <summary>
    /// A composition of the results of viewModel that meet filter (all when none); drilldownInstructions
    /// are the viewer's pivot areas, and isAggregate whether it shows the aggregate level of a
    /// two-level screen.
    /// </summary>
    public PtfViewAggregationViewModel(PortfolioViewModelBase viewModel, CriteriaOperator? filter, Dictionary<string, eArea>? drilldownInstructions, bool isAggregate)
    {
        Source = viewModel;
        DrilldownInstructions = drilldownInstructions ?? [];
        IsAggregate = isAggregate;
        Items = new(eAction.Add | eAction.Remove, eBehaviour.None, () => new PtfViewAggregationItem(Source), this);
        Items.Add(new PtfViewAggregationItem(viewModel) { Filter = { Criteria = filter } });
    }

    /// <summary>
    /// The screen the composition started from.
    /// </summary>
    public PortfolioViewModelBase Source { get; }

    /// <summary>
    /// The screens composed, each with its filter.
    /// </summary>
    public Collection<PtfViewAggregationItem> Items { get; }

    /// <summary>
    /// The pivot areas of the viewer's fields, by "field|interval".
    /// </summary>
    public Dictionary<string, eArea> DrilldownInstructions { get; }

    /// <summary>
    /// Whether the viewer shows the aggregate results of the screens, not their interim ones.
    /// </summary>
    public bool IsAggregate { get; }

    /// <summary>
    /// The results of the composition: those of each screen that its filter keeps.
    /// </summary>
    public IEnumerable<PortfolioResultItem> GetResults() =>
        Items.SelectMany(item => item.Filter.ApplyFilter(IsAggregate && item.View.ViewModel is IPortfolioViewModelDual dual ? dual.GlobalResults_ : item.View.ViewModel.Results_));

    /// <summary>
    /// A new viewer of the composition, in the window of the screen it started from.
    /// </summary>
    public PortfolioViewModelBase Aggregate() => Source.CreateViewer(this);

    /// <summary>
    /// A group of fields of a screen's pivot table.
    /// </summary>
    public sealed class FieldGroupInfo(PivotViewModel[] fields)
    {
        public PivotViewModel[] Fields { get; } = fields;
    }
}
