using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// A deal screen's results, its solver, its fees and its main leg, headless, in DealViewModelTests' local
/// store.
/// </summary>
[Collection("DataProvider")]
public class DealResultsAndSolverTests
{
    static readonly DateTime Today = DateTime.Today;

    [Fact]
    public void A_calculated_swap_gives_a_result_row_per_leg_whose_prices_add_up_to_its_price()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.Legs[1].Strike.SetValue(0.04m);
        swap.CalculateCommand.ExecuteSync();

        Assert.Equal(2, swap.Results.Count);
        Assert.Equal(swap.Price!.Value, swap.Results.Sum(r => r.Price), 6);
        Assert.All(swap.Results, r => Assert.Equal("EUR", r.ResCCY));
        Assert.Equal(swap.Legs.Select(l => l.CalculatePrice(swap.SynchronizedMarket, swap.GetPricingParams())), swap.Results.Select(r => r.Price));
        Assert.InRange(swap.Results[0].Underlying!.Value, 0.029, 0.032);
        Assert.Null(swap.Results[1].Underlying);
    }

    [Fact]
    public void A_swaps_fixed_rate_solved_from_its_right_click_to_a_price_of_zero_is_its_par_rate()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        var fixedLeg = swap.Legs[1];
        swap.Legs[0].Margin.SetValue(0m);
        var par = fixedLeg.Strike_!.Value;
        fixedLeg.Strike.SetValue(0.05m);

        // As App.Solve takes the right-clicked editor's source.
        var field = (BindableNumeric<decimal>)fixedLeg.GetProperty(nameof(LegViewModel.Strike));
        var solver = new SolverViewModel(fixedLeg.DealRef, null, null);
        solver.SourceProperty.Value = (eSolverSource)Enum<eSolverSource>.Parse(field.PropertyName);
        solver.SelectedSourceProperties = [new LegPropertyDecorator(field, fixedLeg)];
        solver.SolveCommand.ExecuteSync();

        Assert.Equal(0, swap.Price!.Value, 2);
        Assert.Equal((double)par, (double)fixedLeg.Strike_!.Value, 5);
    }

    [Fact]
    public void An_imported_fee_is_a_cash_flow_of_the_deal_priced_saved_and_loaded_back_with_it()
    {
        var main = DealViewModelTests.Start();
        var euro = Currency.Get("EUR");
        var record = new GenericDeal { Taxonomy = "InterestRate:IRSwap:FixedFloat", Notional = 5000000m, StartDate = Today.AddDays(2), EndDate = Today.AddYears(5), Rate = 0.027m, Fee = 10000m, FeeDate = Today.AddMonths(1) };
        record.Currency.SetValue(euro);
        record.FeeCurrency.SetValue(euro);

        var swap = record.ToDealViewModel(false, "IMPORT", Today, main)!;
        swap.CalculateCommand.ExecuteSync();
        var saved = swap.Save();
        var loaded = DealViewModel.Load(saved.DealIdSet, saved.DealId, main);

        Assert.Equal((2, 10000m), (swap.Legs.Count, Assert.Single(swap.CashFlows).Notional_));
        Assert.Equal(10000 * Math.Exp(-0.02 * (Today.AddMonths(1) - Today).Days / 365.0), Assert.Single(swap.CashFlowResults).Price, 6);
        Assert.Equal(3, saved.GetDealDefinition().Legs.Count);
        Assert.Equal((2, 10000m, Today.AddMonths(1)), (loaded.Legs.Count, Assert.Single(loaded.CashFlows).Notional_, loaded.CashFlows[0].Flow_End_Date.Date));
    }

    [Fact]
    public void An_imported_fixed_loan_takes_its_rate_on_its_fixed_leg_and_is_saved_with_its_notional_received()
    {
        var main = DealViewModelTests.Start();
        var record = new GenericDeal { Taxonomy = "InterestRate:Loan:Fixed", Notional = 1000000m, StartDate = Today.AddDays(2), EndDate = Today.AddYears(3), Rate = 0.04m };
        record.Currency.SetValue(Currency.Get("EUR"));

        var loan = record.ToDealViewModel(false, "IMPORT", Today, main)!;

        Assert.Same(loan.Legs[1], loan.MainLeg);
        Assert.Equal((eSubType.IR, 0.04m), (loan.Legs[1].SubType_, loan.Legs[1].Strike_));
        Assert.Equal(1000000m, loan.Save().Notional);
    }

    [Fact]
    public void An_imported_floating_loan_takes_its_index_and_margin_on_its_floating_leg_as_a_callable_its_terms_on_its_fixed_leg()
    {
        var main = DealViewModelTests.Start();
        var record = new GenericDeal { Taxonomy = "InterestRate:Loan:Float", Notional = 1000000m, StartDate = Today.AddDays(2), EndDate = Today.AddYears(3), Rate = 0.01m, Underlying1 = "EURIBOR3M" };
        record.Currency.SetValue(Currency.Get("EUR"));

        var loan = record.ToDealViewModel(false, "IMPORT", Today, main)!;
        var callable = DealViewModel.Create(eDealType.Callable, main);

        Assert.Same(loan.Legs[1], loan.MainLeg);
        Assert.Equal((eType.Float, "EURIBOR3M", 0.01m), (loan.Legs[1].Type_, loan.Legs[1].Underlying_, loan.Legs[1].Margin.Value));
        Assert.Equal(1000000m, loan.Save().Notional);
        Assert.Equal(eType.IRS, callable.MainLeg!.Type_);
    }

    [Fact]
    public void A_cross_currency_swaps_dollar_leg_is_discounted_on_the_dollar_curve_whatever_the_deal_discounts_on_in_its_portfolio_too()
    {
        var main = DealViewModelTests.Start();
        Env.DataService.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Rates", Data =
            "Name;Ccy;Type;Tenor;Calendar;FixingCalendar;FixingGap;FamilyName;IsRegular;HasCurve;BloombergTicker|" +
            "EURIBOR3M;EUR;IBOR;3M;TARGET;TARGET;2B;EURIBOR;true;true;EUR003M|ESTR;EUR;OIS;1D;TARGET;TARGET;0B;ESTR;true;true;ESTRON|SOFR;USD;OIS;1D;WE;WE;0B;SOFR;true;true;SOFRRATE" }]);
        Env.DataService.SaveData([
            new MELVIFENMarketData { Set_ = Env.DataService.DefaultSuperSet, Date = Today, Type = eMarketDataType.Yield_Curve, Name = "SOFR", CCY = "USD", Data = "Table;Zero|Tenor;Rate|1Y;0.04|30Y;0.04" },
            new MELVIFENMarketData { Set_ = Env.DataService.DefaultSuperSet, Date = Today, Type = eMarketDataType.FX_Spot, Name = "FX", Data = "Table;Spot|Name;Spot|EURUSD;1.1" }]);
        var xccy = DealViewModel.Create(eDealType.Cross_Currency_Swap, main);
        xccy.Legs[0].Pay_CCY.SetValue("EUR");
        var dollarLeg = xccy.Legs[1];
        dollarLeg.Notional_CCY.SetValue("USD");
        dollarLeg.Pay_CCY.SetValue("USD");
        dollarLeg.Underlying.SetValue("SOFR");

        xccy.CalculateCommand.ExecuteSync();
        var before = xccy.Results;
        xccy.DiscountCurve.SetValue("EURIBOR3M");
        xccy.CalculateCommand.ExecuteSync();

        Assert.NotEqual(before[0].Price, xccy.Results[0].Price);
        Assert.Equal(before[1].Price, xccy.Results[1].Price);
        // As the portfolio's screens price it.
        Assert.Equal(xccy.Price!.Value, Deal.Create(xccy.Save(), xccy.SynchronizedMarket).Price(xccy.SynchronizedMarket, xccy.GetPricingParams()), 6);
    }
}
