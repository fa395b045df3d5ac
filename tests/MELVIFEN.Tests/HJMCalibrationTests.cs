using System.Data;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The HJM calibration grids: the model calibrated to the market's at-the-money volatilities of the
/// grid's expiries, compared with the market, on data saved in the local store.
/// </summary>
[Collection(nameof(Env))]
public class HJMCalibrationTests
{
    [Fact]
    public void The_asset_grid_fits_the_model_at_its_expiries_and_interpolates_the_variance_between_them()
    {
        // The grid's default currencies: EUR, GBP and USD, of which only EURUSD is quoted with a volatility.
        TestCalendars.Install();
        var service = new DataService(eDataSource.Local);
        MELVIFENMarketDataSet set = new() { Set_ = "HJM", Parent = "HJM" };
        service.SaveData([
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Currencies), Name = "CurrencyDefaults", Data = "Code;Calendar;Deliverability;Offshore;HasCurve;HasVolatility;IsPreciousMetal|" +
                "EUR;TARGET;Deliverable;;true;true;false|GBP;WE;Deliverable;;true;true;false|USD;WE;Deliverable;;true;true;false" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "FX", Data = "Name;SpotGap;FixingRef;HasVolatility|EURUSD;2B;WMR 16:00;true" },
            .. new[] { "Rates", "Spreads", "Inflation", "FXSpreads" }.Select(name => new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = name, Data = "Name;Ccy" })]);
        service.SaveData([set]);
        service.SaveData([new MELVIFENMarketData { Set_ = set.Set_, Date = DateTime.Today, Type = eMarketDataType.FX_Volatility, Name = "EURUSD", CCY = "USD",
            Data = "Table;ATM|Expiry;ATM|1M;0.08|6M;0.09|1Y;0.1|18M;0.125|2Y;0.11|30Y;0.12" }]);
        Env.DataService = service;
        DataProvider.Provider = service;
        var mda = new MarketDataAnalysisViewModel(new MainViewModel(false));
        mda.MarketDef.Set.Value = set;
        mda.MarketDef.MarketDate.Value = new Tenor(DateTime.Today);
        var grid = new HJMAssetCalibrationViewModel(mda) { OutputType = { Value = HJMAssetCalibrationViewModel.eOutputType.Absolute_Error } };

        grid.Refresh();

        Assert.Equal(["Expiry", "EURUSD"], grid.Grid!.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal(Period.RegularExpiries.Select(p => p.ToString()), grid.Grid.Rows.Cast<DataRow>().Select(r => (string)r[0]));
        Assert.All(grid.Grid.Rows.Cast<DataRow>(), r => Assert.Equal(0, r.GetField<DataItem>(1).Value));

        // 18 months, a market expiry between the 1 and 2 year calibration expiries: the model's variance is
        // linear in time between theirs, v² t = 0.1² t1 + (0.11² t2 - 0.1² t1) (t - t1) / (t2 - t1).
        var market = mda.MarketDef.GetMarket();
        double T(string tenor) => (FX.EURUSD.GetExpiryDate(market.PricingDate, Tenor.Parse(tenor)) - market.PricingDate).Days / 365.0;
        double t1 = T("1Y"), t2 = T("2Y"), t = T("18M");
        var model = Math.Sqrt((0.01 * t1 + (0.0121 * t2 - 0.01 * t1) * (t - t1) / (t2 - t1)) / t);
        Assert.Equal(model - 0.125, grid.CalculateCell(HJMAssetCalibrationViewModel.eOutputType.Absolute_Error, "18M", "EURUSD", market, PricingParams.Default, null), 12);
        Assert.Equal(model, grid.CalculateCell(HJMAssetCalibrationViewModel.eOutputType.Volatility, "18M", "EURUSD", market, PricingParams.Default, null), 12);
        Assert.Equal(0, grid.CalculateCell(HJMAssetCalibrationViewModel.eOutputType.Relative_Error, "2Y", "EURUSD", market, PricingParams.Default, null), 12);

        // Added to the grid, the row shows that error.
        var row = grid.Grid.NewRow();
        row[0] = "18M";
        grid.Grid.Rows.Add(row);
        Assert.Equal(Math.Round(model - 0.125, 4), row.GetField<DataItem>(1).Value!.Value, 12);
    }
}
