using System.Security.Cryptography;
using DevExpress.Data.Filtering;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The market data and admin screens, headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class MarketDataScreensTests
{
    static AdminViewModel Admin() => new(new MainViewModel(false));

    [Fact]
    public void An_sql_script_adds_a_column_with_its_default_and_an_index_on_the_listed_columns()
    {
        var vm = new CreateSqlScriptViewModel(Admin());
        vm.Table.Value = typeof(MELVIFENBondFutureType);
        vm.Column.Value = "Coupon";
        vm.ColumnType.Value = typeof(decimal?);
        vm.DefaultValue.Value = "0";
        vm.RunCommand.ExecuteSync();
        vm.ScriptType.Value = CreateSqlScriptViewModel.eScriptType.AddIndex;
        vm.Columns.Value = "Name, Exchange";
        vm.RunCommand.ExecuteSync();

        var table = ScriptTable<MELVIFENBondFutureType>.GetTableName(eDatabaseProvider.SqlServer);
        var simple = table.Replace("[dbo].", "").Trim('[', ']');
        Assert.Equal($"ALTER TABLE {table}{Environment.NewLine}ADD [Coupon] NUMERIC (18, 6) CONSTRAINT [DF_{simple}_Coupon] DEFAULT ('0') NOT NULL;{Environment.NewLine}"
            + $"CREATE NONCLUSTERED INDEX [IX_{simple}_Name_Exchange] ON {table}([Name] ASC, [Exchange] ASC);{Environment.NewLine}", vm.Output);
        Assert.Contains("Coupon", vm.Column.EligibleItems!);
        Assert.False(vm.Column.IsEnabled);
    }

    [Fact]
    public void Rsa_keys_are_generated_and_read_back_as_a_key_pair()
    {
        var vm = new GenerateRSAKeysViewModel(Admin());
        vm.RunCommand.ExecuteSync();

        var parts = vm.Output.Split(Environment.NewLine + Environment.NewLine);
        using RSA priv = RSA.Create(), pub = RSA.Create();
        priv.FromXmlString(parts[0]);
        pub.FromXmlString(parts[1]);
        var data = "MELVIFEN"u8.ToArray();
        var signature = priv.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        Assert.True(pub.VerifyData(data, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        Assert.Equal(2048, pub.KeySize);
        Assert.Throws<CryptographicException>(() => pub.ExportParameters(true));
    }

    /// <summary>
    /// The local store as the data service, holding a ROOT set with an EOD child, and the main view model.
    /// </summary>
    static MainViewModel LocalStore(params MELVIFENMarketData[] data)
    {
        Env.DataService = new DataService(eDataSource.Local);
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "ROOT", Parent = "ROOT" }, new MELVIFENMarketDataSet { Set_ = "EOD", Parent = "ROOT" }]);
        Env.DataService.SaveData(data);
        return new MainViewModel(false);
    }

    [Fact]
    public void A_yield_curve_read_from_the_parent_set_is_edited_saved_in_the_child_set_and_read_back()
    {
        var day = new DateTime(2026, 3, 2);
        var main = LocalStore(new MELVIFENMarketData { Set_ = "ROOT", Date = day, Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR", Data = "Table;Curve|Instrument;Tenor;Rate|DEPO;1M;0.02|SWAP;2Y;0.025" });
        var vm = new MarketDataViewModel(new ContributionViewModel(main), new MarketDataId(eMarketDataType.Yield_Curve, "EUR"));
        vm.MarketDef.Set.Value = Env.DataService.GetAllData<MELVIFENMarketDataSet>().Single(s => s.Set_ == "EOD");
        vm.MarketDef.PricingDate.Value = new Tenor(day);
        Assert.Equal(0.025, vm.Data.Tables["Curve"]!.Rows[1]["Rate"]);

        vm.Data.Tables["Curve"]!.Rows[1]["Rate"] = 0.03;
        vm.Data.Tables["Curve"]!.Rows.Add("SWAP", "5Y", 0.035);
        vm.SaveCommand.ExecuteSync();

        var eod = Env.DataService.QueryMarketData(vm.MarketDef.MarketId, vm.MarketDataId, eMarketDataInheritance.None);
        Assert.Equal("Table;Curve|Instrument;Tenor;Rate|DEPO;1M;0.02|SWAP;2Y;0.03|SWAP;5Y;0.035", eod.Data);
        Assert.Equal("EUR", eod.CCY);
        var root = Env.DataService.QueryMarketData(new MarketId(new MELVIFENMarketDataSet { Set_ = "ROOT" }, day), vm.MarketDataId, eMarketDataInheritance.None);
        Assert.EndsWith("SWAP;2Y;0.025", root.Data);
        vm.ReloadCommand.ExecuteSync();
        Assert.Equal(3, vm.Data.Tables["Curve"]!.Rows.Count);

        vm.SaveAsCommand.Date.Value = new Tenor(day.AddDays(1));
        vm.SaveAsCommand.ExecuteSync();
        vm.ReloadCommand.Set.Value = new MELVIFENMarketDataSet { Set_ = "ROOT" };
        vm.ReloadCommand.ExecuteSync();
        Assert.Equal(2, vm.Data.Tables["Curve"]!.Rows.Count);
        Assert.Equal(eod.Data, Env.DataService.QueryMarketData(new MarketId(vm.MarketDef.Set.Value, day.AddDays(1)), vm.MarketDataId, eMarketDataInheritance.None).Data);
    }

    [Fact]
    public void Two_market_sets_compared_give_the_market_data_held_by_one_only_or_held_differently()
    {
        var day = new DateTime(2026, 3, 2);
        MELVIFENMarketData Md(string set, eMarketDataType type, string name, string data) => new() { Set_ = set, Date = day, Type = type, Name = name, CCY = "EUR", Data = data };
        var main = LocalStore(
            Md("ROOT", eMarketDataType.FX_Spot, "FX", "Table;FX_Spot|Pair;Spot|EURUSD;1.05"),
            Md("EOD", eMarketDataType.FX_Spot, "FX", "Table;FX_Spot|Pair;Spot|EURUSD;1.1"),
            Md("ROOT", eMarketDataType.Yield_Curve, "EUR", "Table;Curve|Tenor;Rate|1Y;0.02"),
            Md("EOD", eMarketDataType.Yield_Curve, "EUR", "Table;Curve|Tenor;Rate|1Y;0.02"),
            Md("EOD", eMarketDataType.EQ_Spot, "SX5E", "Table;Spot|Equity;Spot|SX5E;5000"));
        var vm = new MarketSetComparerViewModel(new ContributionViewModel(main));
        var sets = Env.DataService.GetAllData<MELVIFENMarketDataSet>();
        vm.Set1.Value = sets.Single(s => s.Set_ == "ROOT");
        vm.Set2.Value = sets.Single(s => s.Set_ == "EOD");
        vm.Date.Value = new Tenor(day);
        vm.RunCommand.ExecuteSync();

        Assert.Equal([
            new MarketSetComparerItem(eMarketDataType.EQ_Spot, "SX5E", null, "Table;Spot|Equity;Spot|SX5E;5000"),
            new MarketSetComparerItem(eMarketDataType.FX_Spot, "FX", "Table;FX_Spot|Pair;Spot|EURUSD;1.05", "Table;FX_Spot|Pair;Spot|EURUSD;1.1")], vm.Items);
    }

    [Fact]
    public void A_close_market_status_tells_the_market_data_found_taken_from_the_parent_set_or_the_day_before_and_missing()
    {
        var day = new DateTime(2026, 3, 2);
        MELVIFENMarketData Md(string set, DateTime date, string name) => new() { Set_ = set, Date = date, Type = eMarketDataType.Yield_Curve, Name = name, CCY = name, Data = "Table;Curve|Tenor;Rate|1Y;0.02" };
        var main = LocalStore(Md("EOD", day, "EUR"), Md("ROOT", day, "USD"), Md("EOD", day.AddDays(-3), "GBP"), Md("EOD", day.AddDays(-3), "EUR"));
        var eod = Env.DataService.GetAllData<MELVIFENMarketDataSet>().Single(s => s.Set_ == "EOD");
        var status = MarketStatusCloseViewModel.Get(new MarketId(eod, day), main);
        status.RefreshCommand.ExecuteSync();

        Assert.Equal([("EUR", eSeverity.Success, "EOD", 0), ("GBP", eSeverity.Warning, "EOD", 1), ("USD", eSeverity.Warning, "ROOT", 0)],
            status.Items.Select(i => (i.Id.Name, i.Status, i.Value, i.Lag)));
        Assert.Same(status, MarketStatusCloseViewModel.Get(new MarketId(eod, day), main));

        var screen = new MarketSetComparerViewModel(new ContributionViewModel(main));
        var ids = new[] { "EUR", "USD", "JPY" }.Select(n => new MarketDataId(eMarketDataType.Yield_Curve, n));
        MarketStatusViewModelBase.CheckStatus(screen, MarketFactory.GetMarket(eod, day), ids, false);
        Assert.Equal([eSeverity.Error], screen.StatusItems.Select(s => s.Severity));
        Assert.StartsWith("Yield_Curve", screen.StatusItems[0].Message);
        Assert.Contains("JPY", screen.StatusItems[0].Message);
    }

    [Fact]
    public void The_missing_closes_of_the_next_quarterly_futures_are_found_on_the_business_days_of_the_range()
    {
        var main = LocalStore();
        Env.DataService.SaveData([new MELVIFENShortFutureType { Name = "ER", Calendar = "WE" }, new MELVIFENShortFutureType { Name = "FF", Calendar = "WE" }]);
        var days = Calendar.WE.GetBusinessDays(new DateTime(2026, 3, 2), new DateTime(2026, 3, 9)).ToArray();
        Env.DataService.SaveData(days.Where(d => d.Day != 6).Select(d => new MELVIFENSecurityFixing { Security = "ER", Ref = "H2026", Date = d, Close = 97.5m })
            .Concat(days.Where(d => d.Day != 4).Select(d => new MELVIFENSecurityFixing { Security = "ER", Ref = "M2026", Date = d, Close = 97.6m })).ToArray());
        DataProvider.Provider = Env.DataService;
        var vm = new MissingFutureFixingsViewModel(new ContributionViewModel(main));
        vm.NameLike.Value = "E*";
        vm.Families.Value = eFutureFamily.STIR;
        vm.StartDate.Value = new Tenor(new DateTime(2026, 3, 2));
        vm.EndDate.Value = new Tenor(new DateTime(2026, 3, 9));
        vm.RunCommand.ExecuteSync();

        Assert.Equal([("ER", "H2026", new DateTime(2026, 3, 6)), ("ER", "M2026", new DateTime(2026, 3, 4))], vm.Items.Select(i => (i.Security, i.Ref, i.Date)));
        Assert.Equal(16, vm.Progress!.Done);
        Assert.True(double.IsNaN(vm.Items[0].Close.Value));
    }

    [Fact]
    public void The_missing_closes_of_the_filtered_equities_are_found_on_the_business_days_of_their_currency()
    {
        var main = LocalStore();
        Env.DataService.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Currencies), Name = "CurrencyDefaults", Data =
            "Code;Calendar;Deliverability;Offshore;HasCurve;HasVolatility;IsPreciousMetal|USD;WE;Deliverable;;true;true;false" }]);
        Env.DataService.SaveData([new MELVIFENEquity { Name = "ACME US", Currency = "USD", Exchange = "XNYS" }, new MELVIFENEquity { Name = "BETA US", Currency = "USD", Exchange = "XNYS" }]);
        Env.DataService.SaveData(Calendar.WE.GetBusinessDays(new DateTime(2026, 3, 2), new DateTime(2026, 3, 9)).Where(d => d.Day != 5)
            .Select(d => new MELVIFENSecurityFixing { Security = "ACME US", Ref = "XNYS", Date = d, Close = 10m }).ToArray());
        DataProvider.Provider = Env.DataService;
        UserViewModel.Instance = new UserViewModel(false);
        var vm = new MissingEquityFixingsViewModel(new ContributionViewModel(main));
        vm.Filter.Criteria = new BinaryOperator(nameof(Equity.MIC), "XNYS");
        vm.StartDate.Value = new Tenor(new DateTime(2026, 3, 2));
        vm.EndDate.Value = new Tenor(new DateTime(2026, 3, 9));
        vm.RunCommand.ExecuteSync();

        Assert.Equal(["ACME US 2026-03-05", .. Calendar.WE.GetBusinessDays(new DateTime(2026, 3, 2), new DateTime(2026, 3, 9)).Select(d => $"BETA US {d:yyyy-MM-dd}")],
            vm.Items.Select(i => $"{i.Security} {i.Date:yyyy-MM-dd}"));
        vm.Filter.Criteria = new BinaryOperator(nameof(Equity.Name), "BETA US");
        vm.RunCommand.ExecuteSync();
        Assert.Equal(6, vm.Items.Count);

        // only the equities of the current market, ACME US, with its fixings read
        Env.DataService.SaveData([new MELVIFENMarketData { Set_ = "ROOT", Date = new DateTime(2026, 3, 9), Type = eMarketDataType.Equity, Name = "ACME US", CCY = "USD", Data = "Table;Spot|Equity;Spot|ACME US;10" }]);
        main.MarketDef.Set.Value = Env.DataService.GetAllData<MELVIFENMarketDataSet>().Single(s => s.Set_ == "ROOT");
        main.MarketDef.PricingDate.Value = new Tenor(new DateTime(2026, 3, 9));
        vm.Filter.Criteria = null;
        vm.SetUsedEquitiesInFilterCommand.ExecuteSync();
        Assert.Null(vm.SetUsedEquitiesInFilterCommand.Error);
        Assert.Equal(["ACME US 2026-03-05"], vm.Items.Select(i => $"{i.Security} {i.Date:yyyy-MM-dd}"));

        // its close contributed to the target set keeps the one there, unless the user overrides it
        var close = new MELVIFENMarketData { SuperSet = vm.TargetSet.Value.SuperSet, Set_ = vm.TargetSet.Value.Set_, Date = new DateTime(2026, 3, 5), Type = eMarketDataType.Equity, Name = "ACME US", CCY = "USD", Data = "Table;Spot|Equity;Spot|ACME US;11" };
        Env.DataService.SaveData([close]);
        vm.Items[0].Close.Value = 12;
        vm.Items.SetSelection(vm.Items);
        vm.ContributeEQ_SpotCommand.ExecuteSync();
        Assert.EndsWith(";11", Env.DataService.LoadFromStubs([close]).Single().Data);
        vm.OverrideExistingData.Value = true;
        vm.ContributeEQ_SpotCommand.ExecuteSync();
        Assert.EndsWith(";12", Env.DataService.LoadFromStubs([close]).Single().Data);
    }

    [Fact]
    public void A_calendar_screen_lists_the_weekday_holidays_of_the_calendar_between_its_dates()
    {
        TestCalendars.Install();
        var vm = new CalendarViewModel(new ContributionViewModel(new MainViewModel(false)));
        Assert.Empty(vm.Items);
        vm.StartDate.Value = new Tenor(new DateTime(2024, 4, 1));
        vm.EndDate.Value = new Tenor(new DateTime(2024, 12, 25));
        vm.Calendar.Value = Calendar.Get("TARGET");

        Assert.Equal([(1, DayOfWeek.Monday, 4), (1, DayOfWeek.Wednesday, 5), (25, DayOfWeek.Wednesday, 12)], vm.Items.Select(h => (h.Day, h.DayOfWeek, h.Month)));
    }
}
