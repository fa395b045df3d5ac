using System.Collections;
using ClosedXML.Excel;
using DevExpress.Data.Filtering;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen of a portfolio window: the results computed for the window's portfolio,
/// scenario by scenario, kept at the granularity chosen.
/// </summary>
public abstract class PortfolioViewModelBase : DockableViewModel, IHasMarket, IPortfolioViewModelBase
{
    protected PortfolioViewModelBase(PortfolioViewModel parent) : base(parent)
    {
        Granularity = new(() => MinimumGranularity);
        CalculateCommand = CreateCommand(Calculate);
        DrilldownCommand = CreateCommand(info => Parent_.AddChild(Drilldown((DrilldownInfo)info!)));
    }

    /// <summary>
    /// The portfolio window that the screen is in, which holds the portfolio.
    /// </summary>
    public PortfolioViewModel Parent_ => (PortfolioViewModel)Parent!;

    /// <summary>
    /// The deal fields that the results are kept by.
    /// </summary>
    [Property(Category = "Portfolio")]
    public BindableObject<eDealGranularity> Granularity { get; }

    /// <summary>
    /// The granularity that the results are kept at unless another is chosen.
    /// </summary>
    protected virtual eDealGranularity MinimumGranularity => eDealGranularity.Deal;

    /// <summary>
    /// Whether the results are summed at the granularity chosen, not kept per deal.
    /// </summary>
    protected virtual bool CanCompressInterimResults => true;

    /// <summary>
    /// How the view's pivot table shows the results.
    /// </summary>
    public PivotTableParams PivotTableParams { get; } = new();

    /// <summary>
    /// Whether the results are computed under the window's scenarios too, not under the base market
    /// alone.
    /// </summary>
    [Property(Category = "Portfolio")]
    public BindableObject<bool> UseScenarios { get; } = new(false);

    /// <summary>
    /// The scenarios computed, the base one first.
    /// </summary>
    protected virtual IEnumerable<string> ScenarioNames => UseScenarios.Value ? ["Base", .. Parent_.ScenarioSet.Scenarios.Select(s => s.Name)] : ["Base"];

    /// <summary>
    /// The market of the last computation.
    /// </summary>
    public Market Market { get; private set; } = null!;

    /// <inheritdoc/>
    public Market GetMarket() => Parent_.GetMarket();

    public virtual PricingParams GetPricingParams() => PricingParams.Default;

    /// <summary>
    /// The deals of the last computation: the portfolio's.
    /// </summary>
    public MELVIFENDeal[] Deals => Parent_.Deals;

    /// <summary>
    /// The results of the last computation, at the granularity chosen.
    /// </summary>
    public PortfolioResultItem[] Results_ { get; private set; } = [];

    IEnumerable<PortfolioResultItem> IPortfolioViewModelBase.Results_ => Results_;

    /// <inheritdoc/>
    public Observable<string> Status2 { get; } = new(string.Empty);

    /// <summary>
    /// The number of results of the last computation.
    /// </summary>
    public Observable<double> ItemsCount { get; } = new(0);

    /// <summary>
    /// The fields of the view's pivot table, those of the results' type.
    /// </summary>
    public List<PivotViewModel> Pivots => _Pivots ??= PivotViewModel.GetPivots(UnderlyingType);
    private List<PivotViewModel>? _Pivots;

    /// <summary>
    /// The pivot areas that the view's fields open in, by "field|interval": none but a viewer's.
    /// </summary>
    public virtual Dictionary<string, eArea> DrilldownInstructions => [];

    /// <summary>
    /// The rows that the view shows: the results summed over the deals that agree on the deal fields shown.
    /// </summary>
    public IList ResultsToDisplay { get; private set; } = Array.Empty<PortfolioResultItem>();

    HashSet<string>? _displayedDealProperties;

    /// <summary>
    /// Makes the rows shown for the deal fields that the view shows (by name), unless they are those of the
    /// rows already made and the results are the same (neither refreshed nor init); true when it made them.
    /// </summary>
    public bool CalculateDisplayResults(HashSet<string> visibleDealProperties, bool refreshed, bool init)
    {
        if (!refreshed && !init && _displayedDealProperties is not null && _displayedDealProperties.SetEquals(visibleDealProperties) && ResultsToDisplay.Count > 0)
            return false;
        _displayedDealProperties = visibleDealProperties;
        var granularity = Enum.GetValues<eDealGranularity>().Where(g => visibleDealProperties.Contains(g.ToString())).Aggregate(eDealGranularity.None, (a, g) => a | g);
        ResultsToDisplay = !CanCompressInterimResults || visibleDealProperties.Contains(nameof(MELVIFENDeal.DealId)) ? Results_ : granularity.CompressResults(Results_).ToArray();
        return true;
    }

    /// <summary>
    /// Tells that the rows shown were made again.
    /// </summary>
    public void OnDisplayedResultsRefreshed() => OnPropertyChanged(nameof(ResultsToDisplay));

    /// <summary>
    /// The sum, count and average of the numbers of the cells selected in the view.
    /// </summary>
    public Observable<double> SelectedCellsSum { get; } = new(0);
    public Observable<int> SelectedCellsCount { get; } = new(0);
    public Observable<double> SelectedCellsAverage { get; } = new(0);

    /// <summary>
    /// The type of the results.
    /// </summary>
    public abstract Type UnderlyingType { get; }

    /// <summary>
    /// Raised when the results are replaced.
    /// </summary>
    public event EventHandler? ResultsReset;

    [Command]
    public AsyncRelayCommand CalculateCommand { get; }

    /// <summary>
    /// Opens a viewer of the results of a cell of the view's table (a <see cref="DrilldownInfo"/>).
    /// </summary>
    public AsyncRelayCommand DrilldownCommand { get; }

    /// <summary>
    /// A viewer of the results that the drill-down's filter keeps, computed.
    /// </summary>
    public PortfolioViewModelBase Drilldown(DrilldownInfo info)
    {
        var viewer = new PtfViewAggregationViewModel(this, info.Filter, info.DrilldownInstructions, info.IsAggregate).Aggregate();
        viewer.Calculate();
        return viewer;
    }

    /// <summary>
    /// A viewer of the results of a composition that starts from this view.
    /// </summary>
    public virtual PortfolioViewModelBase CreateViewer(PtfViewAggregationViewModel composer) => new PortfolioViewerViewModel(Parent_, composer);

    /// <summary>
    /// Writes the results to a sheet of the workbook named after the view: a header of the fields chosen, then a
    /// line per result.
    /// </summary>
    public void ExportToExcel(IXLWorkbook wb, eFieldChoice fieldChoice)
    {
        var fields = GetFields(Pivots, fieldChoice);
        var sheet = wb.Worksheets.Add(Caption);
        for (int j = 0; j < fields.Length; j++)
            sheet.Cell(1, j + 1).Value = fields[j].Title;
        for (int i = 0; i < Results_.Length; i++)
            for (int j = 0; j < fields.Length; j++)
                sheet.Cell(i + 2, j + 1).Value = XLCellValue.FromObject(InMemoryDataService.Evaluate(new OperandProperty(fields[j].Name), Results_[i]));
    }

    /// <summary>
    /// Loads the portfolio, computes each scenario's results in its market and keeps them at the
    /// granularity.
    /// </summary>
    public void Calculate()
    {
        Market = GetMarket();
        Parent_.Load();
        var results = ScenarioNames.SelectMany(scenario => CalculateScenario(Parent_.ScenarioSet.GetMarket(Market, scenario), scenario)).ToList();
        Results_ = (Granularity.Value == eDealGranularity.Deal || !CanCompressInterimResults ? results : Granularity.Value.CompressResults(results)).ToArray();
        ItemsCount.Value = Results_.Length;
        ResultsReset?.Invoke(this, EventArgs.Empty);
        NotifyViewRefreshed();
    }

    /// <summary>
    /// The fields of the choice: those shown, those shown and the measures, or all.
    /// </summary>
    protected static PivotViewModel[] GetFields(List<PivotViewModel> pivots, eFieldChoice fieldChoice) => pivots.Where(p => fieldChoice switch
    {
        eFieldChoice.ActiveFields => p.Visible,
        eFieldChoice.AllMeasureFields => p.Visible || p.Area == eArea.DataArea,
        _ => true,
    }).ToArray();

    /// <summary>
    /// The results of one scenario.
    /// </summary>
    protected abstract IEnumerable<PortfolioResultItem> CalculateScenario(Market market, string scenarioName);
}
