using DevExpress.Data.Filtering;
using System.Xml.Linq;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// A saved analysis window, a list read again and the deals the local store hands out, headless on the
/// local store.
/// </summary>
[Collection(nameof(Env))]
public class WindowSaveAndListsTests
{
    [Fact]
    public void An_analysis_window_saved_with_a_set_a_date_an_additional_market_and_a_score_comes_back_with_them()
    {
        var window = SmileAndSmoothingTests.OpenWindow("SAVED");
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "LIVE", Parent = "LIVE", IsLive = true }]);
        var live = Env.DataService.GetSet(Env.DataService.DefaultSuperSet, "LIVE");
        window.AdditionalMarkets.Items.Add(new MarketDefinitionViewModel(window.Context) { Name = "Other" });
        window.AdditionalMarkets.Items[0].Set.Value = live;
        var grid = new SpotSwapRatesViewModel(window);
        grid.ValueAnalysis.AddItemCommand.ExecuteSync(grid.ValueAnalysis.ItemTypes.Single(n => Equals(n.Tag, typeof(RollDownSwapViewModel))));
        grid.ValueAnalysis.Items[0].BuyLevel.Value = 0.001;
        window.AddChild(grid);
        var file = Path.GetTempFileName();
        new XElement(nameof(MarketDataAnalysisViewModel), window.Serialize("ViewModel", eSerializationLevel.Content | eSerializationLevel.Layout)).Save(file);

        window.Context.CreateViewFromFile(file, newOne: false);
        File.Delete(file);

        var back = Assert.IsType<MarketDataAnalysisViewModel>(Assert.Single(window.Context.Containers));
        Assert.Equal(("SAVED", new DateTime(2026, 3, 20)), (back.MarketDef.Set.Value.Set_, back.MarketDef.MarketDate.Date));
        var other = Assert.Single(back.AdditionalMarkets.Items);
        Assert.Equal(("Other", "LIVE"), (other.Name, other.Set.Value.Set_));
        var backGrid = Assert.IsType<SpotSwapRatesViewModel>(Assert.Single(back.Children));
        var score = Assert.IsType<RollDownSwapViewModel>(Assert.Single(backGrid.ValueAnalysis.Items));
        Assert.Same(backGrid, score.Parent);
        Assert.Equal(0.001, score.BuyLevel.Value);
    }

    [Fact]
    public void A_set_saved_after_its_list_was_read_is_accepted_once_the_list_is_read_again()
    {
        var set = SmileAndSmoothingTests.OpenWindow("OPEN").MarketDef.Set;
        Assert.Single(set.Values!);
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "CLOSE", Parent = "CLOSE" }]);
        var close = Env.DataService.GetSet(Env.DataService.DefaultSuperSet, "CLOSE");

        // As the combo box opens, it reads its list again.
        Assert.Contains(close, set.Values!.Cast<MELVIFENMarketDataSet>());
        set.Value = close;

        Assert.Null(set.Error);
        Assert.Same(close, set.Value);
    }

    [Fact]
    public void The_local_store_hands_out_copies_of_its_deals()
    {
        var service = new DataService(eDataSource.Local);
        var saved = service.SaveDeal(PortfolioViewModelsTests.Deal("BOOK", 1_000_000m));

        service.GetFilteredData<MELVIFENDeal>(new BinaryOperator("Book", "BOOK")).Single().Notional = 5m;
        service.GetAllData<MELVIFENDeal>().Single().Notional = 7m;

        Assert.Equal(1_000_000m, service.LoadDeal(saved.DealIdSet, saved.DealId).Notional);
    }
}
