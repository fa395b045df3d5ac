using Grpc.Core;
using MELVIFEN.Data;
using MELVIFEN.DataMine;
using MELVIFEN.ViewModels;
using static MELVIFEN.Tests.CommodityCurveContribTests;
using static MELVIFEN.Tests.PortfolioViewModelsTests;

namespace MELVIFEN.Tests;

/// <summary>
/// The data service through the server stand-in and the local store, and the SPAN settlement file downloaded
/// from the CME DataMine stand-in.
/// </summary>
[Collection(nameof(Env))]
public class DataServiceAndDataMineTests(DataServerFixture server) : IClassFixture<DataServerFixture>
{
    static DataService SignIn()
    {
        Env.DataService = new DataService("alice", "secret", eDataSource.WebAPI);
        DataProvider.Provider = Env.DataService;
        MELVIFENDeal.ClearClache();
        return Env.DataService;
    }

    [Fact]
    public void A_markets_raw_market_data_read_through_the_server_keep_their_type()
    {
        SignIn().SaveData([new MELVIFENMarketData { Set_ = "ROOT", Date = new DateTime(2026, 3, 2), Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR", Data = "Table;Curve|Instrument;Tenor;Rate|MM;1M;0.02" }]);

        var market = new Market(new MarketId(new MELVIFENMarketDataSet { Set_ = "CHILD" }, new DateTime(2026, 3, 2)));

        Assert.Equal(["FX_Spot:EURUSD", "Yield_Curve:EUR"], market.GetAllRawMarketData().Select(r => r.Id.ToString()).Order());
    }

    [Fact]
    public void A_portfolio_is_loaded_through_the_server_with_its_deals_saved_by_the_caller()
    {
        var service = SignIn();
        service.SaveDeal(Deal("A", 10));
        service.SaveNewDeals([Deal("B", 20), Deal("B", 30, eDealStatus.Cancelled)], false);
        var window = new PortfolioViewModel(new MainViewModel(true));

        window.LoadCommand.ExecuteSync();

        Assert.Equal([("A", 10m), ("B", 20m)], window.Deals.Select(d => (d.Book, d.Notional)).Order());
        Assert.All(window.Deals, d => Assert.Equal("alice", d.Saved_By));
    }

    [Fact]
    public void A_bad_filter_reaches_the_client_with_the_servers_message()
    {
        var e = Assert.Throws<RpcException>(() => SignIn().GetFilteredData<MELVIFENUser>("[Nope] = 1"));

        Assert.Contains("MELVIFENUser has no property Nope", e.Status.Detail);
    }

    [Fact]
    public void A_deal_of_the_local_store_is_loaded_by_todays_date_and_edits_of_it_are_not_saved()
    {
        using DataService service = new(eDataSource.Local);
        var saved = service.SaveDeal(Deal("A", 10));
        saved.Book = "edited";
        service.LoadDeal(saved.DealIdSet, saved.DealId, date: DateTime.Today).Book = "edited";

        Assert.Equal("A", service.LoadDeal(saved.DealIdSet, saved.DealId, date: DateTime.Today).Book);
    }

    [Fact]
    public void The_commodity_curve_screen_loads_the_settlement_prices_of_the_file_it_downloads_from_DataMine()
    {
        var (vm, prompt) = Screen();
        vm.OverrideFilesForTests = false;
        var folder = Directory.CreateTempSubdirectory("DataMine").FullName;
        var span = WriteSpanFile(Future("CL", prompt, "7123"));
        File.Move(span, Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "SPAN")).FullName, Path.GetFileName(span)));
        var port = DataServerFixture.FreePort();
        var dataMine = DataMineHost.Create([folder, "--port", port.ToString(), "--Login", "demo", "--Password", "pw"]);
        dataMine.StartAsync().GetAwaiter().GetResult();
        Env.UserSettings.CMEDataMine = new CMEDataMineSettings { Login = "demo", Password = "pw", Url = $"http://localhost:{port}/cme/api/v1/" };
        try
        {
            vm.LoadFromExchangeCloseCommand.ExecuteSync();
        }
        finally
        {
            dataMine.StopAsync().GetAwaiter().GetResult();
            File.Delete(span);
            Directory.Delete(folder, true);
        }

        Assert.Null(vm.LoadFromExchangeCloseCommand.Error);
        Assert.Equal([70m, 71.23m, 72m], vm.Items.Select(i => i.Value.Value));
    }
}
