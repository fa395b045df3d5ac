using System.Xml.Linq;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The historical forward chart of an analysis window saved and read back, headless on the local store.
/// </summary>
[Collection(nameof(Env))]
public class WindowConfigTests
{
    /// <summary>
    /// An analysis window on a set holding EURUSD's spot on each of the chart's historical dates, the market date
    /// 20 March 2026.
    /// </summary>
    static MarketDataAnalysisViewModel OpenWindow()
    {
        var service = new DataService(eDataSource.Local);
        Env.DataService = service;
        DataProvider.Provider = service;
        service.SaveData([new MELVIFENMarketDataSet { Set_ = "HFSAVED", Parent = "HFSAVED" }]);
        DateTime[] dates = [new(2025, 12, 22), new(2025, 12, 31), new(2026, 1, 30), new(2026, 2, 27), new(2026, 3, 20)];
        service.SaveData(dates.Select((d, i) => new MELVIFENMarketData { Set_ = "HFSAVED", Date = d, Type = eMarketDataType.FX_Spot, Name = "FX", CCY = "XCCY",
            Data = FormattableString.Invariant($"Table;FX_Spot|Pair;Spot|EURUSD;{1.10 + 0.01 * i}") }).ToArray());
        var mda = new MarketDataAnalysisViewModel(new MainViewModel(false));
        mda.MarketDef.Set.Value = Env.DataService.GetSet(Env.DataService.DefaultSuperSet, "HFSAVED");
        mda.MarketDef.MarketDate.Value = new Tenor(dates[^1]);
        return mda;
    }

    /// <summary>
    /// The window saved to a file and opened again in its main window.
    /// </summary>
    static MarketDataAnalysisViewModel SaveAndOpen(MarketDataAnalysisViewModel window)
    {
        var file = Path.GetTempFileName();
        new XElement(nameof(MarketDataAnalysisViewModel), window.Serialize("ViewModel", eSerializationLevel.Content | eSerializationLevel.Layout)).Save(file);
        window.Context.CreateViewFromFile(file, newOne: false);
        File.Delete(file);
        return Assert.IsType<MarketDataAnalysisViewModel>(Assert.Single(window.Context.Containers));
    }

    static HistoricalForwardChartViewModel AddChart(MarketDataAnalysisViewModel window)
    {
        window.AddChildCommand.ExecuteSync(window.Screens.SelectMany(g => g).Single(n => Equals(n.Tag, typeof(HistoricalForwardChartViewModel))));
        return Assert.IsType<HistoricalForwardChartViewModel>(window.Children[^1]);
    }

    [Fact]
    public void An_analysis_window_saved_with_a_historical_forward_chart_opens_again_charting_the_same_column_with_the_same_lines()
    {
        var window = OpenWindow();
        var grid = new MarketDataAnalysisTests.ForwardGrid(window);
        grid.Refresh();
        window.AddChild(grid);
        var chart = AddChart(window);
        chart.Column.Value = "Forward";
        Assert.True(SpinWait.SpinUntil(() => !chart.CalculateCommand.IsBusy, TimeSpan.FromSeconds(30)));

        var back = Assert.IsType<HistoricalForwardChartViewModel>(SaveAndOpen(window).Children[^1]);
        Assert.True(SpinWait.SpinUntil(() => !back.CalculateCommand.IsBusy, TimeSpan.FromSeconds(30)));

        // The chart labels its values in the grid's format, and draws the same lines of the same column.
        Assert.Equal((grid.Format, "Forward"), (back.StringFormat, back.Column.Value));
        Assert.Equal(chart.Items.Select(l => ((HistoricalForwardLineViewModel)l).Points), back.Items.Select(l => ((HistoricalForwardLineViewModel)l).Points));
        Assert.Equal((5, 26), (back.Items.Count, ((HistoricalForwardLineViewModel)back.Items[^1]).Points.Count));
    }

    [Fact]
    public void A_window_whose_historical_forward_chart_was_added_with_no_grid_is_saved_with_its_other_screens()
    {
        var window = OpenWindow();
        AddChart(window);
        window.AddChild(new MarketDataAnalysisTests.ForwardGrid(window));

        var back = SaveAndOpen(window);

        Assert.Equal([typeof(HistoricalForwardChartViewModel), typeof(MarketDataAnalysisTests.ForwardGrid)], back.Children.Select(c => c.GetType()));
        Assert.Empty(((HistoricalForwardChartViewModel)back.Children[0]).Items);
    }
}
