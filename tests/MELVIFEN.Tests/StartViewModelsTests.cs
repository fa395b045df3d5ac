using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The start's view models (issue 12), as MainWindow creates and calls them. They read the
/// program-wide Env.DataService and UserViewModel.Instance, so these tests run one at a time.
/// </summary>
[Collection(nameof(Env))]
public class StartViewModelsTests
{
    /// <summary>
    /// The local store as the data service, signed in as a user of the given role, whose role
    /// entries authorise the IR and FX asset classes up to options.
    /// </summary>
    static void SignIn(string role)
    {
        Env.DataService = new DataService(eDataSource.Local);
        Env.DataService.User.Role = role;
        Env.DataService.SaveData([
            new MELVIFENRole { Role = "Rates", Type = UserViewModel.AssetClassRole, Value = nameof(eAssetClass.IR) },
            new MELVIFENRole { Role = "Rates", Type = UserViewModel.AssetClassRole, Value = nameof(eAssetClass.FX) },
            new MELVIFENRole { Role = "Rates", Type = UserViewModel.ComplexityRole, Value = nameof(eDealComplexity.Option) }]);
        UserViewModel.Instance = new UserViewModel(false);
    }

    [Fact]
    public void A_new_deal_is_added_for_a_type_the_role_authorises_and_refused_otherwise()
    {
        SignIn("Rates");
        var main = new MainViewModel(true);

        Assert.True(UserViewModel.Instance.IsDealTypeAuthorized(eDealType.FRA));
        main.AddChildCommand.ExecuteSync(eDealType.FRA);
        // an equity deal: an asset class that the role does not authorise
        main.AddChildCommand.ExecuteSync(eDealType.Equity_Option);
        // an IR deal past the complexity that the role authorises
        main.AddChildCommand.ExecuteSync(eDealType.Bond_Option);

        var deal = Assert.IsType<DealViewModel>(Assert.Single(main.Children));
        Assert.Equal(eDealType.FRA, deal.DealType);
        Assert.Same(main, deal.Parent);
    }

    [Fact]
    public void Contributing_the_market_saves_the_live_sets_data_of_today_in_the_close_set()
    {
        SignIn("Rates");
        MainViewModel.Instance = new MainViewModel(true);
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "LIVE", IsLive = true }, new MELVIFENMarketDataSet { Set_ = "CLOSE" }]);
        Env.DataService.SaveData([
            new MELVIFENMarketData { Set_ = "LIVE", Date = DateTime.Today, Type = eMarketDataType.Base_Correlation, Name = "EUR", Data = "today" },
            new MELVIFENMarketData { Set_ = "LIVE", Date = DateTime.Today.AddDays(-1), Type = eMarketDataType.Base_Correlation, Name = "EUR", Data = "yesterday" }]);

        var close = CloseMarketViewModel.Instance;
        close.RefreshCommand.ExecuteSync();
        close.CloseCommand.ExecuteSync();

        var closed = Assert.Single(Env.DataService.GetFilteredData<MELVIFENMarketData>("[Set_] = 'CLOSE'"));
        Assert.Equal(("today", DateTime.Today), (closed.Data, closed.Date));
    }
}
