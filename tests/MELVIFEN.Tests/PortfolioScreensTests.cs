using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The portfolio screens computed on the risk screen's results or on the deals' payments, headless: a swap
/// saved in the local store of the deal tests, priced through the pricing stand-in in the market of the default set today.
/// </summary>
[Collection(nameof(Env))]
public class PortfolioScreensTests
{
    static (PortfolioViewModel Window, MELVIFENDeal Deal) OpenWindowWithSwap()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.Legs[0].Notional.SetValue(1000000m);
        swap.Legs[1].Notional.SetValue(1000000m);
        swap.Legs[0].Strike.SetValue(0.04m);
        var deal = swap.ToMELVIFENDeal();
        (deal.PartyId, deal.Book, deal.Status, deal.ValidUntil) = ("BANK", "B", eDealStatus.Live, DateTime.Today.AddYears(1));
        Env.DataService.SaveDeal(deal);
        return (new PortfolioViewModel(main), deal);
    }

    static T Add<T>(PortfolioViewModel window, T screen) where T : DockableViewModel
    {
        window.AddChild(screen);
        return screen;
    }

    [Fact]
    public void The_risks_of_a_book_are_checked_against_its_limits_with_one_limit_breached()
    {
        var (window, _) = OpenWindowWithSwap();
        Env.DataService.SaveData([
            new MELVIFENRiskLimit { Id = 1, PartyId = "BANK", PortfolioId = "B", Type = eMarketDataType.Yield_Curve, Name = "ESTR", Down = -1, Up = 1 },
            new MELVIFENRiskLimit { Id = 2, PartyId = "BANK", PortfolioId = "B", Type = eMarketDataType.Yield_Curve, Name = "EURIBOR3M", Down = -1000000, Up = 1000000 },
            new MELVIFENRiskLimit { Id = 3, PartyId = "BANK", PortfolioId = "Other", Type = eMarketDataType.Yield_Curve, Down = -1, Up = 1 }]);
        var risk = Add(window, new RiskViewModel(window));
        var limits = Add(window, new RiskLimitsViewModel(window));

        risk.CalculateCommand.ExecuteSync();
        limits.CalculateCommand.ExecuteSync();

        var byCurve = risk.Results__.GroupBy(r => r.MarketDataItem.Name).ToDictionary(g => g.Key, g => g.Sum(r => r.Risk));
        var items = limits.Results__.ToDictionary(i => i.Name ?? "any");
        Assert.Equal(byCurve["ESTR"], items["ESTR"].Risk, 6);
        Assert.Equal(byCurve["EURIBOR3M"], items["EURIBOR3M"].Risk, 6);
        Assert.True(items["ESTR"].Usage > 1, "the ESTR limit is breached");
        Assert.InRange(items["EURIBOR3M"].Usage, 0, 1);
        Assert.Equal((0, 0), (items["any"].Risk, items["any"].Usage));
    }

    [Fact]
    public void A_scenarios_PnL_explained_by_the_base_and_scenario_risks_is_its_change_of_value()
    {
        var (window, deal) = OpenWindowWithSwap();
        var up = new ScenarioViewModel { Name = "Up" };
        up.Items.Add(eScenario.ParallelYieldCurve.Create(0.01));
        window.ScenarioSet.Scenarios.Add(up);
        var risk = Add(window, new RiskViewModel(window));
        var pnl = Add(window, new RiskPnLViewModel(window));
        risk.UseScenarios.Value = pnl.UseScenarios.Value = true;

        risk.CalculateCommand.ExecuteSync();
        pnl.CalculateCommand.ExecuteSync();

        var market = window.GetMarket();
        var change = Deal.Create(deal, up.GetMarket(market)).Price(up.GetMarket(market), PricingParams.Default) - Deal.Create(deal, market).Price(market, PricingParams.Default);
        Assert.All(pnl.Results__, r => Assert.Equal(("Up", 0.01), (r.Scenario, Math.Round(r.Final - r.Value, 10))));
        Assert.Equal(change, pnl.Results__.Sum(r => r.PnL), Math.Abs(change) * 0.01);
    }

    [Fact]
    public void A_risk_cell_drills_down_into_a_viewer_per_curve()
    {
        var (window, _) = OpenWindowWithSwap();
        var risk = Add(window, new RiskViewModel(window));
        risk.CalculateCommand.ExecuteSync();

        var viewers = risk.CreateDrilldownItems(risk.Results__, []);

        Assert.Equal(["Yield_Curve ESTR Zero", "Yield_Curve EURIBOR3M Zero"], viewers.Keys.Order());
        Assert.All(viewers, v => Assert.All(v.Value.Results_, r => Assert.Contains(((RiskItem)r).MarketDataItem.Name, v.Key)));
        Assert.Equal(risk.Results_.Length, viewers.Values.Sum(v => v.Results_.Count()));
    }

    [Fact]
    public void The_cash_balance_adds_up_the_payments_of_the_deals_by_currency_and_date()
    {
        var (window, deal) = OpenWindowWithSwap();
        var balance = Add(window, new CashBalanceViewModel(window));

        balance.CalculateCommand.ExecuteSync();
        var alone = balance.Results__.ToArray();
        Env.DataService.SaveDeal(deal.Multiply(-1));
        balance.CalculateCommand.ExecuteSync();

        Assert.NotEmpty(alone);
        Assert.Equal(alone.Sum(i => i.Payment), alone.OrderBy(i => i.Pay_Date).Last().Balance, 6);
        Assert.All(alone.Zip(alone.Skip(1)), p => Assert.Equal(p.First.Balance + p.Second.Payment, p.Second.Balance, 6));
        Assert.All(balance.Results__, i => Assert.Equal(0, i.Balance, 6));
    }
}
