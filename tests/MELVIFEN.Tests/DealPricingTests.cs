using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// Deals that priced wrong, headless, as New deal creates them in the local store of the deal tests: a
/// CDS on its credit curve, an FX outright on its notional in the pair's second currency.
/// </summary>
[Collection("DataProvider")]
public class DealPricingTests
{
    static readonly DateTime Today = DateTime.Today;

    static double Years(DateTime date) => (date - Today).Days / 365.0;

    /// <summary>
    /// A discount factor on a flat continuous zero rate (Act/365) from today, or a survival probability on a flat
    /// hazard rate.
    /// </summary>
    static double Df(double rate, DateTime date) => Math.Exp(-rate * Years(date));

    /// <summary>
    /// Saves market data of today in the default set and reads it into the market that the deal screens share, which
    /// keeps what earlier tests read.
    /// </summary>
    internal static void Save(params MELVIFENMarketData[] data)
    {
        Env.DataService.SaveData(data);
        MarketFactory.PreloadRawMarketDataRange(new MELVIFENMarketDataSet { Set_ = Env.DataService.DefaultSuperSet }, Today, Today, data.Select(d => new MarketDataId(d.Type, d.Name)));
    }

    [Fact]
    public void A_CDS_pays_its_fee_on_survival_and_its_protection_on_default_and_its_upfront_moves_with_its_recovery()
    {
        var main = DealViewModelTests.Start();
        Save(new MELVIFENMarketData { Set_ = Env.DataService.DefaultSuperSet, Date = Today, Type = eMarketDataType.Credit_Curve, Name = "FR_SNR", CCY = "EUR",
            Data = "Table;Curve|Instrument;Tenor;Rate|CDS;1Y;0.0195|CDS;10Y;0.0195|Table;Params|Recovery;InstrumentType|0.35;CDS" });
        var cds = DealViewModel.Create(eDealType.CDS, main);
        var (fee, protection, upfront) = (cds.Legs[0], cds.Legs[1], cds.Legs[2]);
        fee.Start_Date.SetValue(Today.AddDays(1));
        fee.End_Date.SetValue(Today.AddYears(5));
        cds.CalculateCommand.ExecuteSync();
        double Price(LegViewModel leg) => leg.CalculatePrice(cds.SynchronizedMarket, cds.GetPricingParams());

        // A hazard rate of 1.95% / (1 - 0.35) = 3%; flows discounted on ESTR (2%). The fee leg receives its 1bp on
        // survival to each period's end, the protection leg pays 65% of the notional on a default in each period.
        fee.UpdateFlowCollection();
        protection.UpdateFlowCollection();
        Assert.Equal(fee.Flows.Sum(f => 1e8 * f.Coverage * 0.0001 * Df(0.03, f.End_Date) * Df(0.02, f.Payment_Date)), Price(fee), 1e-6);
        var paid = protection.Flows.Sum(f => -1e8 * (Df(0.03, f.Start_Date) - Df(0.03, f.End_Date)) * Df(0.02, f.Payment_Date));
        Assert.Equal(0.65 * paid, Price(protection), 1e-6);
        Assert.Equal(-(Price(fee) + Price(protection)) / Df(0.02, upfront.End_Date.Date), (double)upfront.Notional_, 1e-6); // their value on its pay date

        // The recovery the screen shows is the fee leg's; the protection leg pays what it leaves, as does the upfront.
        fee.Barrier.SetValue(0.6m);
        cds.CalculateCommand.ExecuteSync();
        Assert.Equal(0.4 * paid, Price(protection), 1e-6);
        Assert.Equal(-(Price(fee) + 0.4 * paid) / Df(0.02, upfront.End_Date.Date), (double)upfront.Notional_, 1e-6);
    }

    [Fact]
    public void An_FX_outright_with_its_notional_in_the_pairs_second_currency_exchanges_that_amount_at_its_strike()
    {
        var main = DealViewModelTests.Start();
        var service = Env.DataService;
        service.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Rates", Data =
            "Name;Ccy;Type;Tenor;Calendar;FixingCalendar;FixingGap;FamilyName;IsRegular;HasCurve;BloombergTicker|" +
            "EURIBOR3M;EUR;IBOR;3M;TARGET;TARGET;2B;EURIBOR;true;true;EUR003M|ESTR;EUR;OIS;1D;TARGET;TARGET;0B;ESTR;true;true;ESTRON|SOFR;USD;OIS;1D;WE;WE;0B;SOFR;true;true;SOFRRATE" }]);
        Save(new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = Today, Type = eMarketDataType.Yield_Curve, Name = "SOFR", CCY = "USD", Data = "Table;Zero|Tenor;Rate|1Y;0.04|30Y;0.04" },
            new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = Today, Type = eMarketDataType.FX_Spot, Name = "FX", CCY = "USD", Data = "Table;Spot|Name;Spot|EURUSD;1.25" });
        var fx = DealViewModel.Create(eDealType.Fx_Outright, main);
        var leg = Assert.Single(fx.Legs);
        Assert.Equal(("EURUSD", "USD", 10000000m), (leg.Underlying_, leg.Notional_CCY_, leg.Notional_));
        // a deliverable pair is paid in either of its currencies
        Assert.Equal(["EUR", "USD"], leg.Pay_CCY.EligibleItems!);
        leg.End_Date.SetValue(Today.AddYears(1));
        leg.Strike.SetValue(1.2m);
        fx.CalculateCommand.ExecuteSync();

        // 10M USD buys 10M / 1.2 EUR at the strike; at the forward F they are worth 10M (F / 1.2 - 1) USD, in EUR at the spot.
        var end = leg.End_Date.Date;
        var forward = 1.25 * Df(0.02, end) / Df(0.04, end);
        Assert.Equal(10000000 * (forward / 1.2 - 1) * Df(0.04, end) / 1.25, fx.Price!.Value, 1e-6);
    }
}
