using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The commodity curve's contribution screen, headless, on the local store, with the exchange's SPAN
/// settlement file written by the test.
/// </summary>
[Collection(nameof(Env))]
public class CommodityCurveContribTests
{
    static readonly DateTime Today = DateTime.Today;

    /// <summary>
    /// The local store holding WTI (its main future CL on NYMEX, every month listed, expiring on the IMM date) and
    /// its curve today of three futures from the month before the prompt, and a contribution window that does not
    /// roll curves as they open.
    /// </summary>
    internal static (CommodityCurveContribViewModel Vm, FutureTenor Prompt) Screen()
    {
        Env.DataService = new DataService(eDataSource.Local);
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "ROOT", Parent = "ROOT" }]);
        Env.DataService.SaveData([
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Currencies), Name = "CurrencyDefaults", Data =
                "Code;Calendar;Deliverability;Offshore;HasCurve;HasVolatility;IsPreciousMetal|USD;WE;Deliverable;;true;true;false" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Rates", Data = "Name;Ccy" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Inflation", Data = "Name;Ccy" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Commodities", Data =
                "Name;Ccy;Unit;Family;Type;FRTBCategory;Region;HasSeasonality;HasVolatility;MainFuture|WTI;USD;BBL;Energy;Energy_Oil;LiquidCombustibles;North_America;false;true;CL" }]);
        Env.DataService.SaveData([new MELVIFENCommodityFutureType { Name = "CL", Commodity = "WTI", Exchange = "XNYM", SpanCode = "CL", Calendar = "WE", Contracts = "FGHJKMNQUVXZ", FutureExpiryRule = "IMM" }]);
        DataProvider.Provider = Env.DataService;
        var prompt = Commodity.Get("WTI").GetPromptContract(Today);
        var expired = new FutureTenor(prompt.GetFirstDayOfMonth().AddMonths(-1).Year, (eFutureMonth)prompt.GetFirstDayOfMonth().AddMonths(-1).Month);
        Env.DataService.SaveData([new MELVIFENMarketData { Set_ = "ROOT", Date = Today, Type = eMarketDataType.CommodityCurveOvernightContribution, Name = "WTI", CCY = "USD",
            Data = $"Table;Curve|Instrument;Tenor;Rate|FUT;{expired.LongName};70|FUT;{prompt.LongName};71|FUT;{Next(prompt, 1).LongName};72" }]);
        var window = new ContributionViewModel(new MainViewModel(false)) { RollAllCurves = false };
        return (new CommodityCurveContribViewModel(window, "WTI") { OverrideFilesForTests = true }, prompt);
    }

    static FutureTenor Next(FutureTenor tenor, int n) => n == 0 ? tenor : Next(tenor.GetNextFuture(Enum.GetValues<eMonth>()), n - 1);

    /// <summary>
    /// A line of the expanded SPAN file: a NYMEX future's risk array with its settlement price (two decimals).
    /// </summary>
    internal static string Future(string code, FutureTenor tenor, string price) =>
        $"81NYM{code,-10}{code,-10}FUT {tenor.Year:0000}{tenor.Month:00}  ".PadRight(108) + price.PadLeft(7, '0') + "+";

    internal static string WriteSpanFile(params string[] lines)
    {
        var path = Path.Combine(Path.GetTempPath(), $"cme.{Today:yyyyMMdd}.s.pa2");
        File.WriteAllLines(path, ["P NYMCL        FUTCRUDE OIL      002", "P NYMNG        FUTNATURAL GAS    003", .. lines]);
        return path;
    }

    [Fact]
    public void A_commodity_curve_is_edited_rolled_loaded_from_the_exchange_settlement_file_and_contributed()
    {
        var (vm, prompt) = Screen();
        vm.Items[2].Value.Value = 72.5m;
        vm.RollCurveCommand.ExecuteSync();
        Assert.Equal([prompt, Next(prompt, 1), Next(prompt, 2)], vm.Items.Select(i => FutureTenor.Parse(i.Tenor)));
        Assert.Equal([70m, 71m, 72.5m], vm.Items.Select(i => i.Value.Value));

        var path = WriteSpanFile(Future("CL", prompt, "7123"), Future("NG", Next(prompt, 1), "3456"), Future("CL", Next(prompt, 1), "7310"));
        try
        {
            vm.LoadFromExchangeCloseCommand.ExecuteSync();
        }
        finally
        {
            File.Delete(path);
        }

        Assert.Equal([71.23m, 73.1m, 72.5m], vm.Items.Select(i => i.Value.Value));
        vm.ContributeCommand.ExecuteSync();
        var saved = Env.DataService.QueryMarketData(vm.GetContributionMarketId(), vm.MarketDataId, eMarketDataInheritance.None);
        Assert.StartsWith($"Table;Curve|Instrument;Tenor;Rate|FUT;{prompt.LongName};71.23|FUT;{Next(prompt, 1).LongName};73.1|Table;Params", saved.Data);
    }

    [Fact]
    public void A_settlement_line_of_the_curve_that_cannot_be_read_is_reported_with_its_line_and_no_row_changes()
    {
        var (vm, prompt) = Screen();
        var path = WriteSpanFile(Future("CL", prompt, "7123"), Future("CL", Next(prompt, 1), "73.1"));
        try
        {
            vm.LoadFromExchangeCloseCommand.ExecuteSync();
        }
        finally
        {
            File.Delete(path);
        }

        Assert.Equal($"{path}, line 4: no contract month and settlement price of CL can be read", vm.LoadFromExchangeCloseCommand.Error);
        Assert.Equal([70m, 71m, 72m], vm.Items.Select(i => i.Value.Value));
    }
}
