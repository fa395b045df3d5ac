using System.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A chart of a grid column's forward curve (the column against the rows' dates) as it stood on each date of a
/// history: one line per historical date (HistDateRange), over the forward dates of FwdDateRange, in Set.
/// </summary>
public sealed partial class HistoricalForwardChartViewModel
{
    /// <summary>
    /// A chart of the window's analysis grid (its active screen when a grid, else its last grid), taken as the
    /// constructor on a grid takes it (a Preferences clone), drawn once a column of the grid is chosen in Column: the
    /// window's set; the 3 months back to the market date and their month ends; the market date, the month ends of
    /// the next 2 years and the day 2 years on; its values labelled in the grid's format.
    /// </summary>
    public HistoricalForwardChartViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Set = new BindableObject<MELVIFENMarketDataSet>(() => parent.MarketDef.Set.Value);
        HistDateRange = new DateRangeExtendedViewModel(this, eBackwardForward.Backward, () => new Period(-3, ePeriod.M), ePeriodicity.Monthly, () => parent.MarketDef.MarketDate.Date, dateLevelMeansEndOfPeriod: true);
        FwdDateRange = new DateRangeExtendedViewModel(this, eBackwardForward.Forward, () => Period._2Y, ePeriodicity.Monthly, () => parent.MarketDef.MarketDate.Date, dateLevelMeansEndOfPeriod: true);
        Column = new BindableObject<string>(string.Empty);
        if ((parent.ActiveView as MDAnalysisViewModelBase ?? parent.Children.OfType<MDAnalysisViewModelBase>().LastOrDefault()) is { } grid)
        {
            ViewModel = (MDAnalysisViewModelBase)((ICRZSerializable)grid).BaseClone(eSerializationLevel.Preferences, [parent]);
            ViewModel.IsChart.Value = true;
            ViewModel.AutoRefresh.Value = false;
            StringFormat = grid.Format;
            Column = new BindableObject<string>(() => string.Empty, () => grid.Grid?.Columns.Cast<DataColumn>().Skip(1).Select(c => c.ColumnName).ToFrozenOrderedSet());
            Column.ValueChanged += delegate { RebuildCurves(); };
        }
        FwdDateRange.ValueChanged += delegate { RefreshDates(); };
        HistDateRange.ValueChanged += delegate { RebuildCurves(); };
        RefreshDates();
        parent.MarketDef.MarketChanged += MarketDef_MarketChanged;
    }
}
