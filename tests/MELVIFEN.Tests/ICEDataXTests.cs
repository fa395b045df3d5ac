using System.Globalization;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// Market data loaded from an ICE DataX file, headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class ICEDataXTests
{
    /// <summary>
    /// The loader's screen run on a file of these lines, and its market data saved.
    /// </summary>
    static AddMarketDataFromICEDataXViewModel Load(MainViewModel main, params string[] lines)
    {
        var path = Path.Combine(Path.GetTempPath(), $"icedatax-{Guid.NewGuid():N}.csv");
        File.WriteAllLines(path, lines);
        var vm = new AddMarketDataFromICEDataXViewModel(new ContributionViewModel(main));
        vm.Files.Value = path;
        try
        {
            vm.RunCommand.ExecuteSync();
        }
        finally
        {
            File.Delete(path);
        }
        vm.SaveCommand.ExecuteSync();
        return vm;
    }

    [Fact]
    public void A_yield_curve_is_loaded_from_an_ICE_DataX_file_and_saved_with_its_definition_and_an_unknown_rate_is_reported()
    {
        var main = DealViewModelTests.Start();
        var date = DateTime.Today.AddDays(-1);
        var vm = Load(main,
            "DataType,ValuationDate,Status,Currency,Index,Instrument,Maturity,Rate",
            $"IR_YC,{date:yyyy-MM-dd},Succeeded,EUR,IBOR3M,Swap,2Y,3.25",
            $"IR_YC,{date:yyyy-MM-dd},Succeeded,EUR,IBOR3M,Deposit,3M,3.1",
            $"IR_YC,{date:yyyy-MM-dd},Failed,EUR,IBOR3M,Swap,5Y,9",
            $"IR_YC,{date:yyyy-MM-dd},Succeeded,EUR,IBOR12M,Swap,2Y,3.5");

        Assert.Contains(vm.StatusItems, s => s.Severity == eSeverity.Error && s.Message == "Rate underlying EURIBOR12M does not exist");
        var mid = new MarketId(vm.DefaultSet.Value, date);
        var saved = new RawMarketData(mid, Env.DataService.QueryMarketData(mid, new MarketDataId(eMarketDataType.Yield_Curve, "EURIBOR3M"), eMarketDataInheritance.None));
        var rows = saved.Data.Tables.Single().Rows;
        Assert.Equal([("MM", "3M"), ("SW", "2Y")], rows.Select(r => (r.Field<string>("Instrument"), r.Field<string>("Tenor"))));
        Assert.Equal([0.031, 0.0325], rows.Select(r => r.Field<double>("Rate")), (a, b) => Math.Abs(a - b) < 1e-12);
        var definitions = Env.DataService.QueryMarketData(mid, MarketDataId.YieldCurveDefinitions, eMarketDataInheritance.None);
        Assert.Equal("Table;YieldCurveDefinitions|Name;Type;Ccy;Index;Index2;Discount;Instrument|EURIBOR3M;Yield_Curve;EUR;EURIBOR3M;;ESTR;MM", definitions.Data);
    }

    /// <summary>
    /// A rating curve quoted on two valuation dates is saved in each date's market with that date's quote.
    /// </summary>
    [Fact]
    public void Each_valuation_date_of_an_ICE_DataX_file_takes_its_own_quotes()
    {
        var main = DealViewModelTests.Start();
        DateTime[] dates = [DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-1)];
        var vm = Load(main,
            "DataType,ValuationDate,Rating,Sector,Region,Tenor,QuoteSpreadMid",
            $"CD_CURVESECTOR,{dates[0].ToString("d/M/yyyy", CultureInfo.InvariantCulture)},AA,All,ALL,5,100",
            $"CD_CURVESECTOR,{dates[1].ToString("d/M/yyyy", CultureInfo.InvariantCulture)},AA,All,ALL,5,120");

        Assert.Equal([0.01, 0.012], dates.Select(date =>
        {
            var mid = new MarketId(vm.DefaultSet.Value, date);
            var curve = new RawMarketData(mid, Env.DataService.QueryMarketData(mid, new MarketDataId(eMarketDataType.Credit_Curve, "AA"), eMarketDataInheritance.None));
            return curve.Data.Tables.First().Rows.Single().Field<double>("Rate");
        }), (a, b) => Math.Abs(a - b) < 1e-12);
    }
}
