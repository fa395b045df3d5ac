using System.Globalization;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using static MELVIFEN.Tests.CalibrationScreensTests;

namespace MELVIFEN.Tests;

/// <summary>
/// The screens' joins: calibrations that keep the rest of their market data, the SABR screens' quotes and
/// the main view model's refresh of the markets, headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class ScreenJoinsTests
{
    static readonly MarketDataId Id = new(eMarketDataType.IR_Volatility, "EUR");

    static MELVIFENMarketData Vol(string data) => new() { Set_ = "ROOT", Date = Day, Type = eMarketDataType.IR_Volatility, Name = "EUR", CCY = "EUR", Data = data };

    /// <summary>
    /// The calibration screen on the EOD set at Day, its rows read and all calibrated.
    /// </summary>
    static T Open<T>(T vm) where T : MarketDataCalibrationViewModel<IRSmileCalibrationItem>
    {
        vm.MarketDef.Set.Value = Set("EOD");
        vm.MarketDef.PricingDate.Value = new Tenor(Day);
        vm.ReloadCommand.ExecuteSync();
        vm.Items.SetSelection(vm.Items);
        vm.CalibrateCommand.ExecuteSync();
        return vm;
    }

    [Fact]
    public void A_strike_calibration_contributed_keeps_its_atm_table_which_the_refreshed_market_reads()
    {
        var main = LocalStore(Vol("Table;ATM|Tenor;_5Y|1Y;0.24|Table;Strikes|Expiry;Tenor;Forward;Strike;Vol|1Y;10Y;0.03;0.01;0.31|1Y;10Y;0.03;0.02;0.24|1Y;10Y;0.03;0.03;0.2|1Y;10Y;0.03;0.04;0.19"));
        var vm = Open(new IRStrikeVolCalibrationViewModel(new ContributionViewModel(main), Id));
        vm.GetMarket().TryGetRawMarketData(Id);
        vm.ContributeCommand.ExecuteSync();
        main.RefreshMarketsCommand.ExecuteSync();
        try
        {
            var contributed = vm.GetMarket().GetRawMarketData(Id);
            Assert.Equal(0.24, contributed.Data["ATM"]!.Rows[0].Field<double>("_5Y"));
            Assert.Equal(vm.Items.Single().Vols, contributed.Data["Strikes"]!.Rows.Select(r => r.Field<double>("Vol")));
        }
        finally
        {
            MarketFactory.Clear();
        }
    }

    [Fact]
    public void A_sabr_screen_reads_its_rows_strike_quotes_calibrates_them_and_keeps_them_when_contributed()
    {
        var made = new IRSmileCalibrationItem { Expiry = "1Y", Tenor = "10Y", Forward = 0.03, Alpha = 0.03, Beta = 0.5, Rho = -0.25, Nu = 0.45, Shift = 0.02 };
        var quotes = new[] { 0.01, 0.02, 0.03, 0.04, 0.05 }.Select(k => string.Create(CultureInfo.InvariantCulture, $"|1Y;10Y;0.03;{k};{made.GetVolatility(k, made.GetTimeToExpiry(Day), false):R}"));
        var main = LocalStore(Vol("Table;SABR|Expiry;Tenor;Forward;Alpha;Beta;Rho;Nu;Shift|1Y;10Y;0.03;0.02;0.5;0;0.3;0.02|Table;Strikes|Expiry;Tenor;Forward;Strike;Vol" + string.Concat(quotes)));
        var vm = Open(new IRSabrVolCalibrationViewModel(new ContributionViewModel(main), Id));
        var item = vm.Items.Single();

        Assert.Equal((0.03, -0.25, 0.45), (Math.Round(item.Alpha, 6), Math.Round(item.Rho, 4), Math.Round(item.Nu, 4)));
        vm.ContributeCommand.ExecuteSync();
        vm.ReloadCommand.ExecuteSync();
        Assert.Equal(item.Vols, vm.Items.Single().Vols);
    }
}
