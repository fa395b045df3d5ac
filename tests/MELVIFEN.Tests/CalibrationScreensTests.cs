using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The calibration screens and market data tools, headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class CalibrationScreensTests
{
    internal static readonly DateTime Day = new(2026, 3, 2);

    /// <summary>
    /// The local store as the data service and provider, holding a ROOT set with an EOD child, the euro and the market data given.
    /// </summary>
    internal static MainViewModel LocalStore(params MELVIFENMarketData[] data)
    {
        Env.DataService = new DataService(eDataSource.Local);
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "ROOT", Parent = "ROOT" }, new MELVIFENMarketDataSet { Set_ = "EOD", Parent = "ROOT" }]);
        Env.DataService.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Currencies), Name = "CurrencyDefaults", Data =
            "Code;Calendar;Deliverability;Offshore;HasCurve;HasVolatility;IsPreciousMetal|EUR;WE;Deliverable;;true;true;false" }]);
        Env.DataService.SaveData(data);
        DataProvider.Provider = Env.DataService;
        return new MainViewModel(false);
    }

    internal static MELVIFENMarketDataSet Set(string name) => Env.DataService.GetAllData<MELVIFENMarketDataSet>().Single(s => s.Set_ == name);

    /// <summary>
    /// A smile's quotes made by the parameters given, in a new row of the screen.
    /// </summary>
    static IRSmileCalibrationItem Quote(ICollection<IRSmileCalibrationItem> items, double beta, double shift, double alpha, double rho, double nu, bool normal)
    {
        var made = new IRSmileCalibrationItem { Expiry = "1Y", Tenor = "10Y", Forward = 0.01, Alpha = alpha, Beta = beta, Rho = rho, Nu = nu, Shift = shift, Strikes = [-0.005, 0.01, 0.025] };
        var t = made.GetTimeToExpiry(Day);
        var item = new IRSmileCalibrationItem { Expiry = "1Y", Tenor = "10Y", Forward = 0.01, Beta = beta, Shift = shift, Strikes = made.Strikes, Vols = [.. made.Strikes.Select(k => made.GetVolatility(k, t, normal))] };
        items.Add(item);
        return item;
    }

    [Fact]
    public void A_sabr_smile_is_calibrated_to_three_quotes_contributed_and_read_back()
    {
        var main = LocalStore();
        var vm = new IRSabrVolCalibrationViewModel(new ContributionViewModel(main), new MarketDataId(eMarketDataType.IR_Volatility, "EUR"));
        vm.MarketDef.Set.Value = Set("EOD");
        vm.MarketDef.PricingDate.Value = new Tenor(Day);
        var item = Quote(vm.Items, 0.5, 0.02, 0.04, -0.3, 0.4, false);
        Assert.False(vm.CalibrateCommand.CanExecute(null));
        vm.Items.SetSelection(vm.Items);
        vm.CalibrateCommand.ExecuteSync();

        Assert.Equal((0.04, -0.3, 0.4), (Math.Round(item.Alpha, 6), Math.Round(item.Rho, 4), Math.Round(item.Nu, 4)));
        vm.ContributeCommand.ExecuteSync();
        vm.Items.Clear();
        vm.ReloadCommand.ExecuteSync();
        Assert.Equal([("1Y", "10Y", 0.5, 0.02)], vm.Items.Select(i => (i.Expiry, i.Tenor, i.Beta, i.Shift)));
        Assert.Equal(item.Nu, vm.Items[0].Nu, 12);
    }

    [Fact]
    public void A_spread_option_smile_is_calibrated_to_its_normal_volatilities()
    {
        var main = LocalStore();
        var vm = new SOSabrCalibrationViewModel(new ContributionViewModel(main), new MarketDataId(eMarketDataType.SO_Correlation, "EUR"));
        vm.MarketDef.Set.Value = Set("EOD");
        vm.MarketDef.PricingDate.Value = new Tenor(Day);
        var item = Quote(vm.Items, 0, 0, 0.006, 0.2, 0.5, true);
        vm.Items.SetSelection(vm.Items);
        vm.CalibrateCommand.ExecuteSync();

        Assert.Equal((0.006, 0.2, 0.5), (Math.Round(item.Alpha, 7), Math.Round(item.Rho, 4), Math.Round(item.Nu, 4)));
    }

    [Fact]
    public void Strike_volatilities_are_smoothed_by_the_sabr_smile_fitted_to_them_and_read_back()
    {
        var vol = "Table;Strikes|Expiry;Tenor;Forward;Strike;Vol|1Y;10Y;0.03;0.01;0.31|1Y;10Y;0.03;0.02;0.24|1Y;10Y;0.03;0.03;0.2|1Y;10Y;0.03;0.04;0.19|1Y;10Y;0.03;0.05;0.2";
        var main = LocalStore(new MELVIFENMarketData { Set_ = "ROOT", Date = Day, Type = eMarketDataType.IR_Volatility, Name = "EUR", CCY = "EUR", Data = vol });
        var vm = new IRStrikeVolCalibrationViewModel(new ContributionViewModel(main), new MarketDataId(eMarketDataType.IR_Volatility, "EUR"));
        vm.MarketDef.Set.Value = Set("EOD");
        vm.MarketDef.PricingDate.Value = new Tenor(Day);
        vm.ReloadCommand.ExecuteSync();
        var quotes = vm.Items.Single().Vols;
        vm.Items.SetSelection(vm.Items);
        vm.CalibrateCommand.ExecuteSync();
        vm.ContributeCommand.ExecuteSync();

        var item = vm.Items.Single();
        Assert.InRange(item.Rho, -0.999, 0.999);
        var fitted = item.Strikes.Select(k => item.GetVolatility(k, item.GetTimeToExpiry(Day), false)).ToArray();
        Assert.Equal(fitted, item.Vols);
        Assert.All(quotes.Zip(fitted), q => Assert.InRange(q.Second - q.First, -0.01, 0.01));
        Assert.NotEqual(quotes, fitted);
        vm.ReloadCommand.ExecuteSync();
        Assert.Equal(fitted, vm.Items.Single().Vols);
    }

    [Fact]
    public void A_market_data_compared_on_two_days_gives_the_cells_changed_added_and_read_from_the_parent_set()
    {
        MELVIFENMarketData Md(string set, DateTime date, string name, string data) => new() { Set_ = set, Date = date, Type = eMarketDataType.Yield_Curve, Name = name, CCY = name, Data = data };
        var before = Day.AddDays(-3);
        var main = LocalStore(Md("EOD", before, "EUR", "Table;Curve|Tenor;Rate|1Y;0.02|2Y;0.025"), Md("EOD", Day, "EUR", "Table;Curve|Tenor;Rate|1Y;0.02|2Y;0.026|5Y;0.03"),
            Md("ROOT", before, "USD", "Table;Curve|Tenor;Rate|1Y;0.04"), Md("EOD", Day, "USD", "Table;Curve|Tenor;Rate|1Y;0.04"));
        var vm = new MarketDataComparerViewModel(new ContributionViewModel(main));
        vm.Set1.Value = vm.Set2.Value = Set("EOD");
        vm.Date1.Value = new Tenor(before);
        vm.Date2.Value = new Tenor(Day);
        vm.RunCommand.ExecuteSync();

        Assert.Equal([("EUR", "2Y", (object?)0.025, (object?)0.026), ("EUR", "5Y", null, 0.03)], vm.Items.Select(i => (i.Name, i.Row, i.Value1, i.Value2)));
        Assert.Equal(0.001, vm.Items[0].Difference!.Value, 12);
    }

    [Fact]
    public void A_flat_file_is_read_into_a_table_its_quoted_cells_unquoted()
    {
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
        File.WriteAllLines(file, ["Name,Comment", "EUR,\"curve, 6M\"", "USD,"]);
        var vm = new ReadFlatFileViewModel(new ContributionViewModel(LocalStore()));
        vm.File.FileNames.Value = file;
        vm.ReadCommand.ExecuteSync();

        Assert.Equal(["Name", "Comment"], vm.Table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
        Assert.Equal([["EUR", "curve, 6M"], ["USD", ""]], vm.Table.Rows.Cast<System.Data.DataRow>().Select(r => r.ItemArray));
        File.Delete(file);
    }

    [Fact]
    public void Flat_files_are_aggregated_into_one_under_the_columns_of_all()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllLines(Path.Combine(folder, "a.csv"), ["Name,Rate", "EUR,0.02"]);
        File.WriteAllLines(Path.Combine(folder, "b.csv"), ["Name,Tenor", "USD,\"1Y,2Y\""]);
        var vm = new FileAggregatorViewModel(new ContributionViewModel(LocalStore()));
        vm.SourceFiles.FileNames.Value = $"\"{Path.Combine(folder, "a.csv")}\" \"{Path.Combine(folder, "b.csv")}\"";
        vm.OutputFile.Value = Path.Combine(folder, "all.csv");
        vm.RunCommand.ExecuteSync();

        Assert.Equal(["Name,Rate,Tenor", "EUR,0.02,", "USD,,\"1Y,2Y\""], File.ReadAllLines(vm.OutputFile.Value));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void A_two_factor_rate_model_is_fitted_to_bermudan_premiums_made_by_known_parameters()
    {
        static MELVIFENMarketData Model(double ratio, double spread, double correlation) => new() { Set_ = "ROOT", Date = DateTime.Today, Type = eMarketDataType.Model_Correlation,
            Name = "EUR", CCY = "EUR", Data = $"Table;Parameters|Parameter;Value|Lambda;0.03|SigmaRatio2;{ratio}|LambdaSpread2;{spread}|Correlation12;{correlation}" };
        var main = LocalStore(Model(1.2, 0.1, 0),
            new() { Set_ = "ROOT", Date = DateTime.Today, Type = eMarketDataType.Yield_Curve, Name = "EURIBOR3M", CCY = "EUR", Data = "Table;Zero|Tenor;Rate|1Y;0.03|30Y;0.03" },
            new() { Set_ = "ROOT", Date = DateTime.Today, Type = eMarketDataType.IR_Volatility, Name = "EUR", CCY = "EUR", Data = "Table;ATM|Tenor;_4Y;_9Y|1Y;0.2;0.25|5Y;0.18;0.2" });
        Env.DataService.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Rates", Data =
            "Name;Ccy;Type;Tenor;Calendar;FixingCalendar;FixingGap;FamilyName;IsRegular;HasCurve;BloombergTicker|EURIBOR3M;EUR;IBOR;3M;WE;WE;2B;EURIBOR;true;true;EUR003M" }]);
        var vm = new BermudanCalibrationViewModel(new ContributionViewModel(main), new MarketDataId(eMarketDataType.Model_Correlation, "EUR"));
        var known = new DerivedMarket(vm.GetMarket(), [new RawMarketData(vm.GetMarketId(), Model(1.5, 0.2, -0.4))]);
        foreach (var (expiry, tenor, strike, payer) in new[] { ("1Y", "9Y", 0.03, true), ("1Y", "4Y", 0.025, false), ("5Y", "4Y", 0.035, true), ("5Y", "9Y", 0.03, false) })
        {
            var item = new BermudanCalibrationItem(vm) { Expiry = expiry, Tenor = tenor, Strike = strike, Payer = payer };
            item.InitDeal();
            item.Premium = item.Price(known, PricingParams.Default);
            vm.Items.Add(item);
        }
        vm.Items.SetSelection(vm.Items);
        vm.CalibrateCommand.ExecuteSync();

        Assert.Equal([1.5, 0.2, -0.4], vm.Matrix.Rows.Cast<System.Data.DataRow>().Skip(1).Select(r => Math.Round((double)r[1], 4)));
        Assert.Equal(-0.4, (double)vm.Diff.Rows[3][1], 4);
    }
}
