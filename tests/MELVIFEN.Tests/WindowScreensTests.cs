using System.Xml.Linq;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The screens of a window, headless on the local store: chosen from the window's list, saved with the
/// window and read back; a grid's scores chosen from its list; a commodity curve started where the market has none.
/// </summary>
[Collection(nameof(Env))]
public class WindowScreensTests
{
    [Fact]
    public void A_window_with_two_screens_saved_and_read_back_keeps_both_with_their_values_and_its_market_set()
    {
        var window = PortfolioViewModelsTests.OpenPortfolioWindow();
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "EOD" }]);
        window.MarketSet.Value = Env.DataService.GetSet(Env.DataService.DefaultSuperSet, "EOD");
        var risk = new RiskViewModel(window);
        risk.IsParallel.Value = true;
        window.AddChild(risk);
        window.AddChild(new ExposuresViewModel(window));
        var file = Path.GetTempFileName();
        new XElement(nameof(PortfolioViewModel), window.Serialize("ViewModel", eSerializationLevel.Content | eSerializationLevel.Layout)).Save(file);

        window.Context.CreateViewFromFile(file, newOne: false);
        File.Delete(file);

        var back = Assert.IsType<PortfolioViewModel>(Assert.Single(window.Context.Containers));
        Assert.Equal(window.Children.Select(c => (c.GetType(), c.Id)), back.Children.Select(c => (c.GetType(), c.Id)));
        Assert.All(back.Children, c => Assert.Same(back, c.Parent));
        Assert.True(((RiskViewModel)back.Children[0]).IsParallel.Value);
        Assert.Equal("EOD", back.MarketSet.Value.Set_);
    }

    [Fact]
    public void A_screen_chosen_from_a_windows_list_is_added_to_it()
    {
        var window = SmileAndSmoothingTests.OpenWindow("LIST");

        var screens = window.Screens.ToDictionary(g => g.Key, g => g.Select(n => n.Tag).ToArray());
        Assert.Contains(typeof(SwaptionStraddlesViewModel), screens[nameof(eViewModelCategory.IR_Volatility)]);
        Assert.Contains(typeof(DealTimeSeriesViewModel), screens[nameof(eViewModelCategory.Tools)]);
        Assert.DoesNotContain(screens.Values.SelectMany(t => t), t => t is Type { IsAbstract: true } || Equals(t, typeof(RiskViewModel)));
        window.AddChildCommand.ExecuteSync(window.Screens.SelectMany(g => g).Single(n => Equals(n.Tag, typeof(SpotSwapRatesViewModel))));

        var grid = Assert.IsType<SpotSwapRatesViewModel>(Assert.Single(window.Children));
        Assert.Same(window, grid.Parent_);
        Assert.Same(grid, window.ActiveView);
    }

    [Fact]
    public void A_score_chosen_from_a_grids_list_rates_its_cells()
    {
        var window = SmileAndSmoothingTests.OpenWindow("SCORE");
        Env.DataService.SaveData([new MELVIFENMarketData { Set_ = "SCORE", Date = new(2026, 3, 20), Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR",
            Data = "Table;Curve|Tenor;Rate|1Y;0.02|2Y;0.03|3Y;0.04" }]);
        var grid = new SpotSwapRatesViewModel(window);

        var scores = grid.ValueAnalysis.ItemTypes.Select(n => n.Tag).ToArray();
        Assert.Contains(typeof(RollDownSwapViewModel), scores);
        Assert.DoesNotContain(typeof(IRVolSmoothingViewModel), scores);
        grid.ValueAnalysis.AddItemCommand.ExecuteSync(grid.ValueAnalysis.ItemTypes.Single(n => Equals(n.Tag, typeof(RollDownSwapViewModel))));
        grid.Refresh();

        // The 2 year swap rate less the 1 year one, as the carry and roll-down test works them out.
        double df1 = Math.Exp(-0.02), df2 = Math.Exp(-0.03 * 731 / 365);
        double s1 = (1 - df1) / df1, s2 = (1 - df2) / (df1 + 366.0 / 365 * df2);
        Assert.Equal(s2 - s1, Assert.Single(grid.Grid!.Rows[1].GetField<DataItem>(1).RelativeValues).RelativeValue, 12);
    }

    [Fact]
    public void A_commodity_curve_the_market_holds_none_of_yet_starts_with_no_rows_and_its_futures_are_set()
    {
        var (held, prompt) = CommodityCurveContribTests.Screen();
        Env.DataService.DeleteData(Env.DataService.GetAllData<MELVIFENMarketData>());

        var vm = new CommodityCurveContribViewModel(held.Parent_, "WTI");
        Assert.Empty(vm.Items);
        Assert.False(vm.Extrapolate.Value);
        vm.SetFuturesCommand.ExecuteSync();

        Assert.Equal(5 * 12, vm.Items.Count);
        Assert.Equal(prompt.GetNextFuture(Enum.GetValues<eMonth>()).LongName, vm.Items[0].Tenor);
    }
}
