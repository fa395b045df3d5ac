using MathNet.Numerics.Distributions;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// Each leg priced as its product by the pricing stand-in, or refused, headless, as New deal creates them
/// in the local store of the deal tests.
/// </summary>
[Collection("DataProvider")]
public class PricingStandInTests
{
    static readonly DateTime Today = DateTime.Today;

    /// <summary>
    /// The local store of the deal tests with a dollar curve (SOFR, 4%), the EURUSD spot (1.25) and its volatility (10%).
    /// </summary>
    internal static MainViewModel Start()
    {
        var main = DealViewModelTests.Start();
        var service = Env.DataService;
        service.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Rates", Data =
            "Name;Ccy;Type;Tenor;Calendar;FixingCalendar;FixingGap;FamilyName;IsRegular;HasCurve;BloombergTicker|" +
            "EURIBOR3M;EUR;IBOR;3M;TARGET;TARGET;2B;EURIBOR;true;true;EUR003M|ESTR;EUR;OIS;1D;TARGET;TARGET;0B;ESTR;true;true;ESTRON|SOFR;USD;OIS;1D;WE;WE;0B;SOFR;true;true;SOFRRATE" }]);
        DealPricingTests.Save(
            new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = Today, Type = eMarketDataType.Yield_Curve, Name = "SOFR", CCY = "USD", Data = "Table;Zero|Tenor;Rate|1Y;0.04|30Y;0.04" },
            new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = Today, Type = eMarketDataType.FX_Spot, Name = "FX", CCY = "USD", Data = "Table;Spot|Name;Spot|EURUSD;1.25" },
            new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = Today, Type = eMarketDataType.FX_Volatility, Name = "EURUSD", CCY = "USD", Data = "Table;Vol|Tenor;ATM|6M;0.1|2Y;0.1" });
        return main;
    }

    /// <summary>
    /// The cash balance, calculated, of a portfolio window holding the deal, saved live.
    /// </summary>
    static CashBalanceViewModel CalculateCashBalance(MainViewModel main, DealViewModel dealViewModel)
    {
        var deal = dealViewModel.ToMELVIFENDeal();
        (deal.PartyId, deal.Book, deal.Status) = ("BANK", "B", eDealStatus.Live);
        Env.DataService.SaveDeal(deal);
        var window = new PortfolioViewModel(main);
        var balance = new CashBalanceViewModel(window);
        window.AddChild(balance);
        balance.CalculateCommand.ExecuteSync();
        return balance;
    }

    [Fact]
    public void An_FX_call_is_priced_by_Blacks_formula_on_the_pairs_forward_at_its_expiry_its_premium_paid_on_its_date()
    {
        var main = Start();
        var option = DealViewModel.Create(eDealType.Fx_Option, main);
        var (call, premium) = (option.Legs[0], option.Legs[1]);
        call.Underlying.SetValue("EURUSD");
        call.Notional_CCY.SetValue("EUR");
        call.Notional.SetValue(1000000m);
        call.Expiry_Date.SetValue(Today.AddYears(1));
        call.Strike.SetValue(1.1m);
        option.CalculateCommand.ExecuteSync();
        Assert.Equal(0, option.Price!.Value, 6); // its default premium, the option's value on the premium's date, leaves it worth 0
        premium.Notional.SetValue(-20000m);
        option.CalculateCommand.ExecuteSync();

        // Black on the forward 1.25 × DealViewModelTests.Df(EUR) / DealViewModelTests.Df(USD) at the expiry, 10% volatility, discounted on SOFR (4%); the
        // premium (negative: paid) on its date in USD; both in EUR at the spot.
        var expiry = Today.AddYears(1);
        var (t, forward) = ((expiry - Today).Days / 365.0, 1.25 * DealViewModelTests.Df(0.02, expiry) / DealViewModelTests.Df(0.04, expiry));
        var d1 = (Math.Log(forward / 1.1) + 0.005 * t) / (0.1 * Math.Sqrt(t));
        var price = 1000000 * DealViewModelTests.Df(0.04, expiry) * (forward * Normal.CDF(0, 1, d1) - 1.1 * Normal.CDF(0, 1, d1 - 0.1 * Math.Sqrt(t)));
        Assert.Equal("USD", premium.Pay_CCY.Value);
        Assert.Equal((price - 20000 * DealViewModelTests.Df(0.04, premium.End_Date.Date)) / 1.25, option.Price!.Value, 6);
    }

    [Fact]
    public void A_variance_swap_is_refused_with_its_product_named_on_its_screen()
    {
        var main = Start();
        var swap = DealViewModel.Create(eDealType.Fx_Variance_Swap, main);
        swap.CalculateCommand.ExecuteSync();

        Assert.Null(swap.Price);
        Assert.Contains(nameof(eSubType.FX_VARIANCE), swap.CalculateCommand.Error);
    }

    [Fact]
    public void A_portfolio_holding_a_cash_amount_and_an_FX_option_has_a_cash_balance_with_the_cash_amount_on_its_pay_date()
    {
        var main = Start();
        var option = DealViewModel.Create(eDealType.Fx_Option, main);
        option.Legs[0].Underlying.SetValue("EURUSD");
        var cash = option.AddNewCashFlow();
        cash.Notional.SetValue(10000m);
        cash.Flow_End_Date.SetValue(Today.AddMonths(1));
        var balance = CalculateCashBalance(main, option);

        // The option's leg has no flows of its own; its premium and the cash amount are paid on their dates.
        Assert.Contains(balance.Results__, i => i.Pay_Date == Today.AddMonths(1) && i.Payment == 10000);
    }

    [Fact]
    public void A_cash_balance_holding_an_FX_window_forward_with_a_window_is_refused_naming_it()
    {
        var main = Start();
        var forward = DealViewModel.Create(eDealType.Fx_Window_Forward, main);
        forward.Legs[0].Underlying.SetValue("EURUSD");
        forward.Legs[0].Flow_Start_Date.SetValue(Today.AddMonths(6));
        var balance = CalculateCashBalance(main, forward);

        Assert.Empty(balance.Results__);
        Assert.Contains("FX window forward's window", balance.CalculateCommand.Error);
    }

    [Fact]
    public void A_double_stub_swap_with_its_first_regular_roll_date_has_its_first_period_end_on_it_and_a_price()
    {
        var swap = DealViewModel.Create(eDealType.Swap, Start());
        var fixedLeg = swap.Legs[1];
        var roll = fixedLeg.AddTenor(fixedLeg.Start_Date.Date, Period._1M);
        foreach (var leg in swap.Legs)
        {
            leg.Stub.SetValue(eStub.DoubleShortEnd);
            leg.FirstRegularRollDate.SetValue(roll);
        }
        swap.CalculateCommand.ExecuteSync();
        fixedLeg.UpdateFlowCollection();

        Assert.NotNull(swap.Price);
        Assert.Equal(roll, fixedLeg.Flows[0].End_Date);
    }

    [Fact]
    public void A_crypto_outright_is_worth_its_notional_times_its_forward_less_its_strike_discounted()
    {
        var main = Start();
        Env.DataService.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "CryptoCurrencies", Data =
            "Name;Ccy;Calendar;Type;HasVolatility;Exchange|BTC;USD;WE;CryptoCurrency;false;Coinbase" }]);
        DealPricingTests.Save(new MELVIFENMarketData { Set_ = Env.DataService.DefaultSuperSet, Date = Today, Type = eMarketDataType.Crypto_Curve, Name = "CC", CCY = "USD", Data = "Table;Spot|Name;Spot|BTC;90000" });
        var outright = DealViewModel.Create(eDealType.Crypto_Outright, main);
        outright.Legs[0].Underlying.SetValue("BTC");
        outright.Legs[0].End_Date.SetValue(Today.AddYears(1));
        AssertPricedAsForward(outright, 10, 100000, 90000);
    }

    /// <summary>
    /// The outright of that notional and strike is worth the asset's spot carried on SOFR (4%) to its end, less the
    /// strike, discounted on SOFR; in EUR at the spot.
    /// </summary>
    internal static void AssertPricedAsForward(DealViewModel outright, decimal notional, decimal strike, double spot)
    {
        var leg = outright.Legs[0];
        leg.Notional.SetValue(notional);
        leg.Strike.SetValue(strike);
        outright.CalculateCommand.ExecuteSync();

        var df = DealViewModelTests.Df(0.04, leg.End_Date.Date);
        Assert.Equal((double)notional * (spot / df - (double)strike) * df / 1.25, outright.Price!.Value, 6);
    }

    [Fact]
    public void A_forward_swaption_is_refused_with_its_product_named_on_its_screen()
    {
        var swaption = DealViewModel.Create(eDealType.Forward_Swaption, Start());
        swaption.CalculateCommand.ExecuteSync();

        Assert.Null(swaption.Price);
        Assert.Contains("forward swaption", swaption.CalculateCommand.Error);
    }
}
