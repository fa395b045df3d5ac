/*
 * Charts how one grid cell of a cloned analysis view model evolves: one line for each historical
 * date, with forward dates on the horizontal axis. The constructor clones the source view model,
 * sets up the Column picker and builds the lines. RebuildCurves rebuilds every line and
 * recalculates whenever the column changes or the chart is restored. Inputs come from the forward
 * date range. PreCalculate preloads raw data for all of those dates before any line computes.
 * Serialize writes the clone's concrete type and Deserialize reads it back, so a saved chart can
 * rebuild the same kind of analysis.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using MELVIFEN;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

[ViewModel(Title = "HistoricalForwardChart")]
public sealed partial class HistoricalForwardChartViewModel : ChartViewModel<DateTime> {
    [Property(Category = "History", ToolTip = "MarketSet")]
    public BindableObject<MELVIFENMarketDataSet> Set { get; }

    [Property(Category = "History")]
    public DateRangeExtendedViewModel HistDateRange { get; }

    [Property(Category = "Forwards")]
    public DateRangeExtendedViewModel FwdDateRange { get; }

    [Property(Category = "Cell")]
    public BindableObject<string> Column { get; private set; }

    [SerializeIf(eSerializationCondition.ExceptPreferences)]
    public MDAnalysisViewModelBase ViewModel { get; private set; }

    [SerializeIf(eSerializationCondition.ExceptPreferences)]
    public eFormat StringFormat { get; set; }

    public HistoricalForwardChartViewModel(MDAnalysisViewModelBase vm, string column, eFormat stringFormat) : this(vm.Parent_) {
        // The source is cloned at preferences level with its own parent. The chart's copy can then
        // be switched to chart mode with auto refresh off without touching the live grid.
        ViewModel = (MDAnalysisViewModelBase)((ICRZSerializable)vm).BaseClone(eSerializationLevel.Preferences, [ vm.Parent_ ]);
        ViewModel.IsChart.Value = true;
        ViewModel.AutoRefresh.Value = false;
        // The choices are the source grid's column names minus the first column. Only the
        // remaining columns can be charted.
        Column = new BindableObject<string>(() => string.Empty, () => vm.Grid.Columns.Cast<DataColumn>().Skip(1).Select(c => c.ColumnName).ToFrozenOrderedSet()) {
            Value = column
        };
        // A new column makes every existing line stale, so the whole set is rebuilt rather than
        // patched.
        Column.ValueChanged += delegate { RebuildCurves(); };
        StringFormat = stringFormat;

        RebuildCurves();
    }

    private void RebuildCurves() {
        // Lines are cleared first so that repeated rebuilds never stack duplicates. For example, a
        // range yielding three dates gives exactly three lines each time.
        Items.Clear();
        foreach (var date in HistDateRange.GetPeriodDates()) {
            AddLine(new HistoricalForwardLineViewModel(ViewModel, date, StringFormat, this));
        }

        // Calculation runs only after every line for the current date range is added. PreCalculate
        // then preloads data once for all of them.
        CalculateCommand.Execute(null);
    }

    private void RefreshDates()
        => MELVIFEN.Tools.ExecuteSafely(() => {
            // The null check covers calls made before the forward range is assigned. The dates are
            // copied into a new collection.
            if (FwdDateRange is not null)
                Inputs = [.. FwdDateRange.GetPeriodDates()];
        });


    protected override void PreCalculate() {
        var set = Set.Value;
        // The market is built at the last input date, so Inputs must hold at least one date here.
        var m = MarketFactory.GetMarket(set, Inputs[^1]);
        // The required data ids come from the cloned view model. They are preloaded for every
        // input date in one call instead of one date at a time.
        MarketFactory.PreloadRawMarketDataRange(set, Inputs, ViewModel.GetRequiredMarketData(m).ToHashSet(), true, true);
    }

    protected override ICollection<CategoryViewModel> GetCategories() {
        var col = base.GetCategories();
        // A historical-forward chart manages its lines as a group, so the per-line selection
        // category is hidden.
        col.RemoveAll(c => c.Category == "SelectedLine");
        return col;
    }

    public override XElement Serialize(string propertyName, eSerializationLevel level) {
        var xml = base.Serialize(propertyName, level);

        // The runtime type is saved so that Deserialize can recreate the same concrete subclass (none for a chart
        // added to a window with no grid).
        xml.GetElement("ViewModel")?.Add(new XAttribute("type", ViewModel.GetType()));

        return xml;
    }

    public override void Deserialize(XElement xml) {
        // A chart saved with no grid stays so: without lines.
        if (xml.GetElement("ViewModel") is null) {
            base.Deserialize(xml);
            return;
        }
        var type = SerializableExtensions.GetType((string)xml.GetElement("ViewModel").GetAttribute("type"));
        // The concrete type is created with the chart's Parent before base.Deserialize. The
        // restored values then land in a view model of the right subclass.
        ViewModel = (MDAnalysisViewModelBase)Activator.CreateInstance(type, [ Parent ])!;
        
        base.Deserialize(xml);
        // Column is recreated after base.Deserialize so its choices come from the restored
        // ViewModel once its grid is calculated (any column until then), while its saved value is kept.
        string column = Column.Value;
        Column = new BindableObject<string>(() => string.Empty, () => ViewModel.Grid?.Columns.Cast<DataColumn>().Skip(1).Select(c => c.ColumnName).ToFrozenOrderedSet()) {
            Value = column
        };
        Column.ValueChanged += delegate { RebuildCurves(); };
        RebuildCurves();
    }

    private void MarketDef_MarketChanged(object? sender, EventArgs e)
        => MELVIFEN.Tools.ExecuteSafely(() => {
            // A market change can change the available sets and dates, so all three pickers
            // refresh. Only Set gets the true flag.
            Set.Refresh(true);
            HistDateRange.Refresh(false);
            FwdDateRange.Refresh(false);
        });

    public override void Dispose() {
        base.Dispose();
        ((MarketDataAnalysisViewModel)Parent).MarketDef.MarketChanged -= MarketDef_MarketChanged;
        GC.SuppressFinalize(this);
    }

    [ExcludeFromCodeCoverage]
    ~HistoricalForwardChartViewModel() { try { Dispose(); } catch { } }
}
