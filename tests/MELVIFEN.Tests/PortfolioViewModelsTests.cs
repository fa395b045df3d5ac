using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The portfolio and job screens, headless, over the local store or the server stand-in
/// (which the user's settings point at). They set the program-wide Env.DataService, so they run
/// one at a time.
/// </summary>
[Collection(nameof(Env))]
public class PortfolioViewModelsTests(DataServerFixture server) : IClassFixture<DataServerFixture>
{
    /// <summary>
    /// The local store as the data service and the portfolio window, in a main view model.
    /// </summary>
    internal static PortfolioViewModel OpenPortfolioWindow()
    {
        Env.DataService = new DataService(eDataSource.Local);
        DataProvider.Provider = Env.DataService;
        MELVIFENDeal.ClearClache();
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "CLOSE" }]);
        return new PortfolioViewModel(new MainViewModel(true));
    }

    internal static MELVIFENDeal Deal(string book, decimal notional, eDealStatus status = eDealStatus.Live) => new()
    {
        PartyId = "BANK", Book = book, CounterpartyId = "CPTY", Status = status, Notional = notional,
        ValidFrom = DateTime.Today.AddYears(-1), ValidUntil = DateTime.Today.AddYears(1)
    };

    [Fact]
    public void The_portfolios_content_is_loaded_and_aggregated_by_book()
    {
        var window = OpenPortfolioWindow();
        var service = Env.DataService;
        service.SaveDeal(Deal("A", 10));
        service.SaveDeal(Deal("A", 20));
        service.SaveDeal(Deal("B", 1000, eDealStatus.Cancelled));
        // a deal moved from book B to book A: its last version counts
        var moved = service.SaveDeal(Deal("B", 30));
        moved.Book = "A";
        service.SaveDeal(moved);
        service.SaveDeal(Deal("B", 5));
        var content = new PortfolioContentViewModel(window);
        window.AddChild(content);

        content.Granularity.Value = eDealGranularity.Book;
        content.RefreshCommand.ExecuteSync();

        Assert.Equal(4, window.Deals.Length);
        Assert.Equal([("A", 60m), ("B", 5m)], content.Content.Select(l => (l.Book, l.Notional)).Order());
    }

    [Fact]
    public void A_local_portfolio_is_the_windows_content_in_place_of_the_data_services()
    {
        var window = OpenPortfolioWindow();
        Env.DataService.SaveDeal(Deal("A", 10));
        var local = new LocalPortfolioViewModel(window);
        window.AddChild(local);
        local.Deals.Set([Deal("L", 1), Deal("L", 2)]);
        var content = new PortfolioContentViewModel(window);
        window.AddChild(content);

        content.Granularity.Value = eDealGranularity.Book;
        content.RefreshCommand.ExecuteSync();

        Assert.True(window.IsLocalPortfolio);
        Assert.Equal(("L", 3m), Assert.Single(content.Content.Select(l => (l.Book, l.Notional))));
    }

    [Fact]
    public void Exposures_are_checked_against_the_limit_in_force_at_their_date()
    {
        var window = OpenPortfolioWindow();
        PortfolioResult(200, "80");
        PortfolioResult(500, "150");
        PortfolioResult(3000, "10");
        Env.DataService.SaveData([
            new MELVIFENExposureLimit { Id = 1, PartyId = "BANK", CounterpartyId = "CPTY", Maturity = "1Y", Limit = 100 },
            new MELVIFENExposureLimit { Id = 2, PartyId = "BANK", CounterpartyId = "CPTY", Maturity = "2Y", Limit = 120 }]);
        var exposures = new ExposuresViewModel(window);
        window.AddChild(exposures);
        var limits = new ExposureLimitsViewModel(window);
        window.AddChild(limits);

        exposures.CalculateCommand.ExecuteSync();
        limits.CalculateCommand.ExecuteSync();

        var items = limits.Results__.OrderBy(i => i.Date).ToArray();
        Assert.Equal([100, 120, 0], items.Select(i => i.Limit));
        Assert.Equal(0.8, items[0].Usage, 6);
        Assert.True(items[1].Usage > 1, "the 2Y limit is breached");
        Assert.All(items, i => Assert.Equal("CPTY", i.MELVIFENDeal.CounterpartyId));
    }

    [Fact]
    public void Results_kept_by_counterparty_add_up_those_of_the_same_date()
    {
        var window = OpenPortfolioWindow();
        PortfolioResult(200, "80", "B1");
        PortfolioResult(200, "15", "B2");
        PortfolioResult(500, "150", "B2");
        var exposures = new ExposuresViewModel(window);
        window.AddChild(exposures);

        exposures.Granularity.Value = eDealGranularity.CounterpartyId;
        exposures.CalculateCommand.ExecuteSync();

        Assert.Equal([(200, 95.0), (500, 150.0)], exposures.Results__.Select(i => ((i.Date - DateTime.Today).Days, i.EE)).Order());
        Assert.All(exposures.Results__, i => Assert.Equal(("CPTY", null), (i.MELVIFENDeal.CounterpartyId, i.MELVIFENDeal.Book)));
    }

    internal static void PortfolioResult(int days, string ee, string book = "") => Env.DataService.SaveData([new MELVIFENPortfolioResult
    {
        Type = nameof(ExposureItem.EE), PartyId = "BANK", Book = book, CounterpartyId = "CPTY", Set_ = "CLOSE", SuperSet = "MELVIFEN",
        Date = DateTime.Today.AddDays(days), Result = ee
    }]);

    [Fact]
    public void A_job_is_sent_taken_computed_and_completed_through_the_server()
    {
        Env.DataService = new DataService("alice", "secret", eDataSource.WebAPI);
        var main = new MainViewModel(true);
        var job = new JobSchedulerViewModel(new JobSchedulerContainer(main)) { FileName = Path.GetTempFileName() };
        File.WriteAllText(job.FileName, "<PortfolioViewModel><ViewModel /></PortfolioViewModel>");

        job.SendCommand.ExecuteSync();
        job.RefreshCommand.ExecuteSync();
        Assert.Equal("Waiting", job.Last_Status);
        var task = JobSchedulerViewModel.RunNextTask(main);
        job.RefreshCommand.ExecuteSync();
        File.Delete(job.FileName);

        Assert.Equal(nameof(eJobDefinition.Portfolio), task!.Type);
        Assert.IsType<PortfolioViewModel>(Assert.Single(main.Containers));
        Assert.Equal("Completed", job.Last_Status);
        Assert.Null(JobSchedulerViewModel.RunNextTask(main));
    }
}
