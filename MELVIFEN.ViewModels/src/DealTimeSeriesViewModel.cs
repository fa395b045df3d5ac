/*
 * Chart of a market-data window against dates. The window's market set and a date range feed the
 * chart: the range runs back one year from the market date, month by month, and its dates become
 * the chart's inputs. A market change refreshes both, and a range change rebuilds the inputs. The
 * chart's dependencies are the deals behind its lines. Dispose unhooks the window's market event,
 * and the finalizer calls Dispose as well.
 */
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN.ViewModels;

[ViewModel(Category = eViewModelCategory.Tools, Title = "Chart", Icon = eIcon.Chart, ToolTip = nameof(StringId.TT_DealTimeSeries))]
public sealed class DealTimeSeriesViewModel : ChartViewModel<DateTime>
{
    /// <summary>
    /// An empty chart of the window: the window's set, the year back to the market date and its month ends.
    /// </summary>
    public DealTimeSeriesViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
        // The getter reads the window's current set each time, so Set.Refresh picks up a new set
        // after a market change.
        Set = new BindableObject<MELVIFENMarketDataSet>(() => parent.MarketDef.Set.Value);
        DateRange = new DateRangeExtendedViewModel(this, eBackwardForward.Backward, () => new Period(-1, ePeriod.Y), ePeriodicity.Monthly, () => parent.MarketDef.MarketDate.Date, dateLevelMeansEndOfPeriod: true);
        DateRange.ValueChanged += delegate { RefreshDates(); };
        // No range change has fired yet, so this call fills Inputs for the first time.
        RefreshDates();
        parent.MarketDef.MarketChanged += MarketDef_MarketChanged;
    }

    private void MarketDef_MarketChanged(object sender, EventArgs e) => Tools.ExecuteSafely(() =>
    {
        Set.Refresh();
        DateRange.Refresh(false); // otherwise we would reop deals as well
    });

    private void RefreshDates() => Tools.ExecuteSafely(() =>
    {
        // Skips the update while DateRange is still unassigned.
        if (DateRange != null) 
            Inputs = DateRange.GetPeriodDates().ToList();
    });

    [Property(ToolTip = nameof(StringId.MarketSet))]
    public BindableObject<MELVIFENMarketDataSet> Set { get; }

    [Property(Category = nameof(StringId.Chart))]
    public DateRangeExtendedViewModel DateRange { get; }

    protected override ICollection<PropertyViewModel> GetProperties()
    {
        ICollection<PropertyViewModel> props = base.GetProperties();
        // Duplicate and edit commands from the base are hidden from this chart's properties.
        props.Remove(DuplicateLineCommand);
        props.Remove(EditCommand);
        return props;
    }
    
    public override IEnumerable<DockableViewModel> GetAncestors(eDependencyType type, bool recursive)
    {
        if (type == eDependencyType.Ancestors) // nothing above
            yield break;
        // Any type other than Ancestors returns the deal behind each time-series line, and skips
        // items of other kinds.
        foreach (DealTimeSeriesLineViewModel line in Items.OfType<DealTimeSeriesLineViewModel>()) 
            yield return line.Deal;
    }

    public override void Dispose()
    {
        base.Dispose();
        // Unhooks the handler so the window stops refreshing this chart and no longer holds a
        // reference to it.
        Parent.MarketDef.MarketChanged -= MarketDef_MarketChanged;
        GC.SuppressFinalize(this);
    }

    [ExcludeFromCodeCoverage]
    ~DealTimeSeriesViewModel()
    {
        // An exception escaping a finalizer ends the process, so any failure is swallowed here.
        try
        {
            Dispose();
        }
        catch
        {
            // Not allowed to use rethrow
        }
    }
}
