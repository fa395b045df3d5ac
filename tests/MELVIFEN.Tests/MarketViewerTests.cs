using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The market data viewer's jobs, headless on the local store: the market data explorer and the static
/// data screens, each opening a screen in the viewer.
/// </summary>
[Collection(nameof(Env))]
public class MarketViewerTests
{
    [Fact]
    public void The_explorer_walks_sets_types_names_and_dates_and_opens_the_market_data_of_a_date_in_its_set()
    {
        Env.DataService = new DataService(eDataSource.Local);
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "ROOT", Parent = "ROOT" }, new MELVIFENMarketDataSet { Set_ = "EOD", Parent = "ROOT" }]);
        MELVIFENMarketData Curve(string set, DateTime date, string rate) => new() { Set_ = set, Date = date, Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR", Data = "Table;Curve|Instrument;Tenor;Rate|SWAP;2Y;" + rate };
        Env.DataService.SaveData([Curve("ROOT", new(2026, 3, 2), "0.02"), Curve("EOD", new(2026, 3, 2), "0.03"), Curve("EOD", new(2026, 3, 3), "0.04")]);
        var viewer = new MarketViewModel(new MainViewModel(false));

        viewer.UpdateMarketDataExplorer();
        Assert.Equal(["EOD", "ROOT"], viewer.MarketDataExplorerRootItems.Select(i => i.Display));
        var name = viewer.MarketDataExplorerRootItems[0].Children.Single().Children.Single();
        Assert.Equal(new MarketDataId(eMarketDataType.Yield_Curve, "EUR"), name.MarketDataId);
        var date = name.Children[0];
        Assert.True(date.IsLeaf);
        Assert.Equal(2, name.Children.Count);

        viewer.AddMarketDataCommand.ExecuteSync(date);
        var screen = Assert.IsType<MarketDataViewModel>(viewer.ActiveView);
        Assert.Equal(new DateTime(2026, 3, 2), screen.MarketDef.MarketDate.Date);
        Assert.Equal("EOD", screen.MarketDef.Set.Value.Set_);
        Assert.Equal(0.03, screen.Data.Tables["Curve"]!.Rows[0]["Rate"]);
    }

    [Fact]
    public void The_static_data_screens_are_listed_and_one_opens_in_the_viewer()
    {
        Env.DataService = new DataService(eDataSource.Local);
        var viewer = new MarketViewModel(new MainViewModel(false));

        viewer.UpdateStaticData();
        var calendar = viewer.StaticDataItems.Single(n => Equals(n.Tag, typeof(CalendarViewModel)));
        viewer.AddStaticDataCommand.ExecuteSync(calendar);

        Assert.IsType<CalendarViewModel>(Assert.Single(viewer.Children));
        Assert.Same(viewer, viewer.Children[0].Parent);
    }
}
