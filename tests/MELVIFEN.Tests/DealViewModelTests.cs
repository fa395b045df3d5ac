using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The deal screens, headless: deals built from their type's defaults, changed, saved, loaded back and
/// priced, in a local store holding the euro's static data and a market of the day.
/// </summary>
[Collection("DataProvider")]
public class DealViewModelTests
{
    static readonly DateTime Today = DateTime.Today;

    /// <summary>
    /// A local store with the euro, its 3M IBOR and its OIS, their curves (flat 3% and 2% zero rates) and a 20%
    /// volatility in the market of the default set today, and an equity in dollars (ACME US); the data provider and
    /// the user on it.
    /// </summary>
    internal static MainViewModel Start()
    {
        TestCalendars.Install();
        var service = new DataService(eDataSource.Local);
        service.SaveData([
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Currencies), Name = "CurrencyDefaults", Data =
                "Code;Calendar;Deliverability;Offshore;HasCurve;HasVolatility;IsPreciousMetal|EUR;TARGET;Deliverable;;true;true;false|USD;WE;Deliverable;;true;true;false" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Rates", Data =
                "Name;Ccy;Type;Tenor;Calendar;FixingCalendar;FixingGap;FamilyName;IsRegular;HasCurve;BloombergTicker|" +
                "EURIBOR3M;EUR;IBOR;3M;TARGET;TARGET;2B;EURIBOR;true;true;EUR003M|ESTR;EUR;OIS;1D;TARGET;TARGET;0B;ESTR;true;true;ESTRON" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "FX", Data = "Name;SpotGap;FixingRef;HasVolatility|EURUSD;2B;WMR 16:00;true" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Commodities", Data = "Name;Ccy;Unit;Family;Type;FRTBCategory;Region;HasSeasonality;HasVolatility;MainFuture" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "CryptoCurrencies", Data = "Name;Ccy;Calendar;Type;HasVolatility;Exchange" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Spreads", Data = "Name;Und1;Und2" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Inflation", Data = "Name;Ccy;Calendar;IsdaName;Interpolation;IsDefault" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "FXBaskets", Data = "Name;Ccy;Pairs" }]);
        service.SaveData([new MELVIFENEquity { Name = "ACME US", Currency = "USD", Exchange = "XNYS" }]);
        service.SaveData([new MELVIFENMarketDataSet { Set_ = service.DefaultSuperSet, Parent = service.DefaultSuperSet }]);
        service.SaveData([
            new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = Today, Type = eMarketDataType.Yield_Curve, Name = "EURIBOR3M", CCY = "EUR", Data = "Table;Zero|Tenor;Rate|1Y;0.03|30Y;0.03" },
            new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = Today, Type = eMarketDataType.Yield_Curve, Name = "ESTR", CCY = "EUR", Data = "Table;Zero|Tenor;Rate|1Y;0.02|30Y;0.02" },
            new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = Today, Type = eMarketDataType.IR_Volatility, Name = "EUR", CCY = "EUR", Data = "Table;ATM|Tenor;Vol|1Y;0.2" }]);
        Env.DataService = service;
        DataProvider.Provider = service;
        UserViewModel.Instance = new UserViewModel(false);
        return new MainViewModel(true);
    }

    [Fact]
    public void A_new_swap_from_its_defaults_is_changed_saved_and_loaded_back_through_the_local_store()
    {
        var main = Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);

        var (fixedLeg, floatLeg) = (swap.Legs[1], swap.Legs[0]);
        Assert.Equal(eSubType.IR, fixedLeg.SubType_);
        Assert.Equal("EURIBOR3M", floatLeg.Underlying_);
        Assert.Equal("EUR", fixedLeg.Notional_CCY_);
        Assert.Equal(100000000m, fixedLeg.Notional_);
        Assert.Equal(eType.IRS, fixedLeg.Type_);
        Assert.Equal(Period._3M, floatLeg.Period__);

        fixedLeg.Notional.SetValue(25000000m);
        fixedLeg.Strike.SetValue(0.025m);
        var saved = swap.Save();
        var loaded = DealViewModel.Load(saved.DealIdSet, saved.DealId, main);

        Assert.IsType<DealMultiLegViewModel>(loaded);
        Assert.Equal(25000000m, loaded.Legs[1].Notional_);
        Assert.Equal(0.025m, loaded.Legs[1].Strike_);
        Assert.Equal(eBuySell.Sell, loaded.Legs[0].Pay_Rec.Value);
        Assert.Equal("EURIBOR3M", loaded.Legs[0].Underlying_);
    }

    /// <summary>
    /// A discount factor on a flat continuous zero rate (Act/365) from today.
    /// </summary>
    internal static double Df(double rate, DateTime date) => Math.Exp(-rate * (date - Today).Days / 365.0);

    [Fact]
    public void An_FRA_is_priced_on_the_forward_of_its_rate_discounted_on_the_OIS_curve()
    {
        var main = Start();
        var fra = DealViewModel.Create(eDealType.FRA, main);
        var leg = Assert.Single(fra.Legs);
        Assert.Equal((eFamily.INT, eSubType.FRA, eType.RECEIVE), (leg.Family_, leg.SubType_, leg.Type_));

        var (start, end) = (Today.AddYears(1), Today.AddYears(1).AddMonths(3));
        leg.Underlying.SetValue("EURIBOR3M");
        leg.Flow_Start_Date.SetValue(start);
        leg.Flow_End_Date.SetValue(end);
        leg.Notional.SetValue(1000000m);
        leg.Strike.SetValue(0.02m);
        fra.CalculateCommand.ExecuteSync();

        var tau = eBasis.BB.BasisValue(start, end);
        var forward = (Df(0.03, start) / Df(0.03, end) - 1) / tau;
        Assert.Equal(1000000 * tau * (forward - 0.02) / (1 + tau * forward) * Df(0.02, start), fra.Price!.Value, 6);
    }

    [Fact]
    public void A_cap_struck_at_its_default_strike_is_worth_the_floor_there()
    {
        var main = Start();
        var cap = DealViewModel.Create(eDealType.CapFloor, main);
        var leg = cap.Legs[0];
        cap.Legs[1].Notional.SetValue(0m);
        Assert.True(leg.IsCapFloor());
        var strike = (double)leg.Strike_!.Value;
        Assert.InRange(strike, 0.029, 0.032);

        cap.CalculateCommand.ExecuteSync();
        var capPrice = cap.Price!.Value;
        leg.Type.SetValue(eType.FLOOR);
        cap.CalculateCommand.ExecuteSync();

        Assert.True(capPrice > 0);
        Assert.Equal(capPrice, cap.Price!.Value, capPrice * 0.01);
    }

    [Fact]
    public void A_generic_deal_becomes_the_product_its_taxonomy_names_and_reports_a_missing_currency()
    {
        var main = Start();
        var euro = Currency.Get("EUR");
        var generic = new GenericDeal { Taxonomy = "InterestRate:IRSwap:FixedFloat", Notional = 5000000m, StartDate = Today.AddDays(2), EndDate = Today.AddYears(5), Rate = 0.027m, DealId = 42, Book = "RATES" };
        generic.Currency.SetValue(euro);

        var dvm = Assert.IsType<DealMultiLegViewModel>(generic.ToDealViewModel(false, "IMPORT", Today, main));
        Assert.Equal((5000000m, 0.027m, Today.AddYears(5)), (dvm.MainLeg!.Notional_, dvm.MainLeg.Strike_, dvm.MainLeg.End_Date.Date));
        Assert.Equal(("IMPORT", 42, "RATES", eProductClass.Swap), (dvm.DealIdSet.Value, dvm.ID.Value, dvm.Book.Value, dvm.Product.Value));

        var missing = new GenericDeal { Taxonomy = "InterestRate:IRSwap:FixedFloat", Notional = 5000000m };
        Assert.Null(missing.ToDealViewModel(false, "IMPORT", Today, main));
        Assert.Equal("Currency required", missing[nameof(GenericDeal.Currency)]);
    }
}
