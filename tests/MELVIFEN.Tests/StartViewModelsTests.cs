using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Grpc.Core;
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;
using MELVIFEN.DataServer;
using MELVIFEN.ViewModels;

// The program-wide Env.DataService, Env.UserSettings and view model instances that these tests and
// others set would be shared by tests run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELVIFEN.Tests;

/// <summary>
/// The start's view models, as MainWindow creates and calls them. They read the
/// program-wide Env.DataService and UserViewModel.Instance.
/// </summary>
public class StartViewModelsTests
{
    /// <summary>
    /// The local store as the data service, signed in as a user of the role Rates, whose entries
    /// authorise the IR and FX asset classes up to options.
    /// </summary>
    internal static void SignIn()
    {
        Env.DataService = new DataService(eDataSource.Local);
        Env.DataService.User.Role = "Rates";
        Env.DataService.SaveData([
            new MELVIFENRole { Role = "Rates", Type = UserViewModel.AssetClassRole, Value = nameof(eAssetClass.IR) },
            new MELVIFENRole { Role = "Rates", Type = UserViewModel.AssetClassRole, Value = nameof(eAssetClass.FX) },
            new MELVIFENRole { Role = "Rates", Type = UserViewModel.ComplexityRole, Value = nameof(eDealComplexity.Option) }]);
        UserViewModel.Instance = new UserViewModel(false);
    }

    /// <summary>
    /// MainWindow's start against the data server stand-in: the OS user refused (Unauthenticated),
    /// the login dialog kept open on a wrong password and closed on the right one, the version gate
    /// passed, and the user's and main view models created.
    /// </summary>
    [Fact]
    public async Task The_start_logs_in_checks_the_version_and_creates_the_user_and_main_view_models()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var file = Path.Combine(Path.GetTempPath(), $"Start{port}.xml");
        File.WriteAllText(file, """
            <Entities>
              <MELVIFENUser><UserId>bob</UserId><Password>secret</Password><Role>Rates</Role><Defaults>&lt;uv&gt;&lt;Language&gt;US&lt;/Language&gt;&lt;/uv&gt;</Defaults></MELVIFENUser>
              <MELVIFENRole><Role>Rates</Role><Type>AssetClass</Type><Value>IR</Value></MELVIFENRole>
            </Entities>
            """);
        await using var server = DataServerHost.Create([file, "--port", port.ToString(), "--MinimalVersion", PricerVersion.Current.ToString()]);
        await server.StartAsync();
        File.Delete(file);
        Env.UserSettings = new UserSettings { DataService = new IPSettings { Port = port } };
        Env.DataService = new DataService(eDataSource.None, false, true);

        var e = Assert.Throws<RpcException>(() => new DataService(eDataSource.WebAPI, false, true));
        Assert.Equal(StatusCode.Unauthenticated, e.StatusCode);

        var login = new LoginViewModel();
        login.UserName.Value = "bob";
        login.Password.Value = "wrong";
        Assert.Equal(Resources.InvalidPassword, login.CheckPassword());
        Assert.Equal(eDataSource.None, Env.DataService.DataSource);
        login.Password.Value = "secret";
        Assert.Null(login.CheckPassword());
        Assert.Equal(eDataSource.WebAPI, Env.DataService.DataSource);
        Assert.Same(Env.DataService, DataProvider.Provider);

        Assert.False(PricerVersion.Current < new PricerVersion(Env.DataService.GetMinimalVersion()));

        UserViewModel.Instance = new UserViewModel(false);
        MainViewModel.Instance = new MainViewModel(true);
        DocViewModel.Instance = new DocViewModel(MainViewModel.Instance);
        Assert.Null(UserViewModel.Instance.Exception);
        Assert.Equal("en-US", UserViewModel.Instance.Culture.Name);
        Assert.True(UserViewModel.Instance.IsDealTypeAuthorized(eDealType.FRA));
        Assert.False(UserViewModel.Instance.IsDealTypeAuthorized(eDealType.Equity_Option));
        Assert.IsType<FirstStepsDocViewModel>(Assert.Single(DocViewModel.Instance.Children));
        await server.StopAsync();
    }

    /// <summary>
    /// Defaults that no longer read (an older version's) are kept as the user's Exception, which
    /// MainWindow reports before it goes on, and the user's model stays at its initial defaults.
    /// </summary>
    [Fact]
    public void Defaults_that_do_not_read_leave_the_initial_ones_and_the_error()
    {
        SignIn();
        Env.DataService.User.Defaults = "<uv><Language>XX</Language></uv>";

        var user = new UserViewModel(false);

        Assert.IsType<ArgumentException>(user.Exception);
        Assert.Equal(eCulture.FR, user.Language.Value);
    }

    [Fact]
    public void A_new_deal_is_added_for_a_type_the_role_authorises_and_refused_otherwise()
    {
        SignIn();
        var main = new MainViewModel(true);

        Assert.True(UserViewModel.Instance.IsDealTypeAuthorized(eDealType.FRA));
        main.AddChildCommand.ExecuteSync(eDealType.FRA);
        // an equity deal: an asset class that the role does not authorise
        main.AddChildCommand.ExecuteSync(eDealType.Equity_Option);
        // an IR deal past the complexity that the role authorises
        main.AddChildCommand.ExecuteSync(eDealType.Bond_Option);

        var deal = Assert.IsAssignableFrom<DealViewModel>(Assert.Single(main.Children));
        Assert.Equal(eDealType.FRA, deal.Type);
        Assert.Same(main, deal.Parent);
    }

    [Fact]
    public void Contributing_the_market_saves_the_live_sets_data_of_today_in_the_close_set()
    {
        SignIn();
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

    /// <summary>
    /// The user's startup files, as MainWindow opens them: those that exist, each container of a
    /// file's view added to the main view model's containers (for which MainWindow opens its
    /// window), with its saved values and its file; OpenedContainer hands on the file's root for
    /// the window's layout.
    /// </summary>
    [Fact]
    public void The_startup_files_open_their_saved_containers_into_the_containers()
    {
        SignIn();
        var main = new MainViewModel(true);
        var saved = new ContributionViewModel(main) { Caption = "EUR curves" };
        var file = Path.GetTempFileName();
        new XElement(nameof(ContributionViewModel), new XAttribute("Width", 800), saved.Serialize("ViewModel", eSerializationLevel.Layout)).Save(file);
        var added = new List<object>();
        main.Containers.CollectionChanged += (_, e) => added.AddRange(e.NewItems!.Cast<object>());
        XElement? opened = null;
        main.OpenedContainer += (_, e) => opened = e.Value;

        UserViewModel.Instance.StartupFiles.Value = $"\"{file}\" \"{file}.missing\"";
        foreach (var startupFile in UserViewModel.Instance.StartupFiles.GetFiles(saved: false, onlyExisting: true))
            main.CreateViewFromFile(startupFile, newOne: false);

        var container = Assert.IsType<ContributionViewModel>(Assert.Single(added));
        Assert.Equal(("EUR curves", file), (container.Caption, container.Path));
        Assert.Same(main, container.Context);
        Assert.Equal("800", opened!.Attribute("Width")!.Value);
        File.Delete(file);
    }
}
