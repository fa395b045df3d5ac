using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The seasonality contribution and the repository close screens, headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class SeasonalityAndSdrTests
{
    [Fact]
    public void A_commodity_seasonality_is_estimated_from_its_Bloomberg_forwards_contributed_and_read_back()
    {
        // Brent's forwards from May 2026 (the contract after the prompt, April, on 2 March): a 0.2% a month
        // trend, 5% up in winter (December to February) and 5% down in summer (June to August).
        var day = new DateTime(2026, 3, 2);
        var service = new DataService(eDataSource.Local);
        service.SaveData([new MELVIFENMarketDataSet { Set_ = "ROOT", Parent = "ROOT" }, new MELVIFENMarketDataSet { Set_ = "EOD", Parent = "ROOT" }]);
        service.SaveData([
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Currencies), Name = "CurrencyDefaults", Data =
                "Code;Calendar;Deliverability;Offshore;HasCurve;HasVolatility;IsPreciousMetal|USD;WE;Deliverable;;true;true;false" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Commodities", Data =
                "Name;Ccy;Unit;Family;Type;FRTBCategory;Region;HasSeasonality;HasVolatility;MainFuture|BRENT;USD;BBL;Energy;Energy_Oil;LiquidCombustibles;Europe;true;false;CO" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Rates", Data = "Name;Ccy;Type;Tenor;Calendar;FixingCalendar;FixingGap;FamilyName;IsRegular;HasCurve;BloombergTicker" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Inflation", Data = "Name;Ccy;Calendar;IsdaName;Interpolation;IsDefault" }]);
        service.SaveData([new MELVIFENCommodityFutureType { Name = "CO", Commodity = "BRENT", Calendar = "WE", Contracts = "FGHJKMNQUVXZ", FutureExpiryRule = "-1M EOM", BloombergCode = "CO", SpanCode = "", SpanCombinedCode = "" }]);
        Env.DataService = service;
        DataProvider.Provider = service;
        var contracts = Enumerable.Range(0, 24).Select(i => day.AddMonths(2 + i)).ToArray();
        double season(int month) => month is 12 or 1 or 2 ? 0.05 : month is 6 or 7 or 8 ? -0.05 : 0;
        Directory.CreateDirectory(Path.Combine(Env.Root, "Bloomberg"));
        File.WriteAllLines(Path.Combine(Env.Root, "Bloomberg", "RefData.csv"), ["Ticker;PX_LAST", .. contracts.Select((m, i) =>
            FormattableString.Invariant($"CO{new FutureTenor(m.Year, (eMonth)m.Month)} Comdty;{70 * Math.Exp(0.002 * i + season(m.Month))}"))]);
        var window = new ContributionViewModel(new MainViewModel(false));
        var eod = service.GetAllData<MELVIFENMarketDataSet>().Single(s => s.Set_ == "EOD");

        var vm = new CommoditySeasonalityContributionViewModel(window, "BRENT");
        vm.MarketDef.Set.Value = eod;
        vm.MarketDef.PricingDate.Value = new Tenor(day);
        vm.FirstDate.Value = day;
        vm.LastDate.Value = day.AddYears(1);
        vm.EstimateCommand.ExecuteSync();
        vm.SaveCommand.ExecuteSync();

        var back = new CommoditySeasonalityContributionViewModel(window, "BRENT");
        back.MarketDef.Set.Value = eod;
        back.MarketDef.PricingDate.Value = new Tenor(day);
        var factors = back.Data.Tables["Seasonality"]!.Rows.Cast<System.Data.DataRow>().ToDictionary(r => Enum.Parse<eMonth>((string)r["Month"]), r => Convert.ToDouble(r["Value"]));
        Assert.Equal(Enum.GetValues<eMonth>(), factors.Keys);
        Assert.All(factors, f => Assert.Equal(season((int)f.Key), f.Value, 1e-6));
        Assert.Equal(0, factors.Values.Sum(), 1e-6);
    }

    [Fact]
    public void SDR_close_items_are_read_from_a_repository_report_and_the_bad_row_is_reported()
    {
        var window = new ContributionViewModel(DealViewModelTests.Start());
        var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "CFTC_RATES.csv");
        File.WriteAllLines(file, [
            "\"Dissemination ID\",\"Product ID\",\"Cleared\",\"Execution Timestamp\",\"Effective Date\",\"Expiration Date\",\"Fixed Rate 1\",\"Fixed Rate 2\",\"Notional Amount 1\",\"Notional Currency 1\",\"Leg 1 - Floating Rate Index\",\"Leg 2 - Floating Rate Index\",\"Floating Rate Reset Frequency Period 1\",\"Floating Rate Reset Frequency Period Multiplier 1\",\"Floating Rate Reset Frequency Period 2\"",
            "\"1001\",\"InterestRate:IRSwap:OIS\",\"Y\",\"2026-03-02T14:05:00Z\",\"2026-03-04\",\"2036-03-04\",\"0.0245\",\"\",\"1,000,000,000+\",\"EUR\",\"\",\"EUR-EuroSTR-OIS Compound\",\"\",\"\",\"DAIL\"",
            "\"1002\",\"InterestRate:IRSwap:FixedFloat\",\"N\",\"2026-03-02T15:00:00Z\",\"2027-03-02\",\"2032-03-02\",\"\",\"0.027\",\"250,000,000\",\"EUR\",\"EUR-EURIBOR-Reuters\",\"\",\"MNTH\",\"3\",\"\"",
            "\"1003\",\"InterestRate:Option:Swaption\",\"N\",\"2026-03-02T15:30:00Z\",\"2026-03-04\",\"2027-03-04\",\"\",\"\",\"50,000,000\",\"EUR\",\"\",\"\",\"\",\"\",\"\"",
            "\"1004\",\"InterestRate:IRSwap:OIS\",\"Y\",\"2026-03-02T16:00:00Z\",\"2026-03-04\",\"2031-03-04\",\"n/a\",\"\",\"100,000,000\",\"EUR\",\"\",\"EUR-EuroSTR-OIS Compound\",\"\",\"\",\"DAIL\""]);

        var vm = new SDRCloseViewModel<SDR_IRFlowTrade>(window);
        vm.Files.Value = file;
        vm.LoadCommand.ExecuteSync();

        Assert.Equal(["1001", "1002"], vm.Items.Select(t => t.DisseminationId));
        var (ois, ibor) = (vm.Items[0], vm.Items[1]);
        Assert.Equal((new MarketDataId(eMarketDataType.Yield_Curve, "ESTR"), "2D", "10Y", 0.0245, 1e9, eSDRCollat.Cleared),
            (ois.GetMarketDataId(), ois.Start.ToString(), ois.End.ToString(), ois.Value, ois.Notional, ois.Collat));
        Assert.Equal(("EURIBOR3M", "1Y", "5Y", 0.027, 2.5e8, eSDRCollat.Unknown),
            (ibor.Name, ibor.Start.ToString(), ibor.End.ToString(), ibor.Value, ibor.Notional, ibor.Collat));
        var error = Assert.Single(vm.StatusItems);
        Assert.Equal(eSeverity.Error, error.Severity);
        Assert.Contains("row 5", error.Message);
        Assert.Contains("'n/a'", error.Message);
    }

    [Fact]
    public void The_curve_of_the_selected_cleared_swaps_is_calibrated_to_them_and_contributed()
    {
        // The ESTR curve as the contribution screens hold it, flat at 2%, on the day and today (a new screen's market);
        // two cleared swaps at 2.4% (5Y) and 2.6% (10Y) and an uncleared one, left out, at 5%.
        var day = new DateTime(2026, 3, 2);
        var window = new ContributionViewModel(DealViewModelTests.Start());
        var set = Env.DataService.GetAllData<MELVIFENMarketDataSet>().Single();
        Env.DataService.SaveData([.. new[] { day, DateTime.Today }.Select(date => new MELVIFENMarketData { Set_ = set.Set_, Date = date, Type = eMarketDataType.Yield_Curve,
            Name = "ESTR", CCY = "EUR", Data = "Table;Curve|Instrument;Tenor;Rate|SW;1Y;0.02|SW;2Y;0.02|SW;5Y;0.02|SW;10Y;0.02" })]);
        var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "CFTC_RATES.csv");
        string row(int id, string cleared, int hour, int years, string rate) =>
            $"\"{id}\",\"InterestRate:IRSwap:OIS\",\"{cleared}\",\"{day.AddHours(hour):s}Z\",\"{day.AddDays(2):yyyy-MM-dd}\",\"{day.AddDays(2).AddYears(years):yyyy-MM-dd}\",\"{rate}\",\"500,000,000\",\"EUR\",\"EUR-EuroSTR-OIS Compound\",\"DAIL\"";
        File.WriteAllLines(file, [
            "\"Dissemination ID\",\"Product ID\",\"Cleared\",\"Execution Timestamp\",\"Effective Date\",\"Expiration Date\",\"Fixed Rate 1\",\"Notional Amount 1\",\"Notional Currency 1\",\"Leg 2 - Floating Rate Index\",\"Floating Rate Reset Frequency Period 2\"",
            row(2001, "Y", 14, 5, "0.024"), row(2002, "Y", 15, 10, "0.026"), row(2003, "N", 16, 5, "0.05")]);

        var vm = new SDRClose_IRFlowsViewModel(window);
        vm.MarketDef.PricingDate.Value = new Tenor(day);
        vm.Files.Value = file;
        vm.LoadCommand.ExecuteSync();
        vm.Items.SetSelection(vm.Items);
        vm.CreateViewsCommand.ExecuteSync();
        var curve = Assert.IsType<YieldCurveContribViewModel>(Assert.Single(window.Children));
        curve.MarketDef.PricingDate.Value = new Tenor(day);
        vm.ContributeCommand.ExecuteSync();

        var saved = Env.DataService.QueryMarketData(new MarketId(set, day), curve.MarketDataId, eMarketDataInheritance.None).Data.ToImmutableDataSet().Tables[0];
        Assert.Equal(["1Y", "2Y", "5Y", "10Y"], saved.Rows.Select(r => r.GetField<string>(1)));
        Assert.Equal([0.02, 0.02, 0.024, 0.026], saved.Rows.Select(r => Math.Round(r.GetField<double>(2), 4)));
    }
}
