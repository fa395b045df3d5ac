using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The initial margin screens, headless: swaps saved in the local store of the deal tests, priced through
/// the pricing stand-in in the market of the default set today and under a scenario moving its curves.
/// </summary>
[Collection(nameof(Env))]
public class IMDashboardTests
{
    [Fact]
    public void The_IM_dashboard_gives_each_scenarios_schedule_margin_of_the_netting_set()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.Legs[0].Notional.SetValue(1000000m);
        swap.Legs[1].Notional.SetValue(1000000m);
        swap.Legs[1].Strike.SetValue(0.04m);
        var deal = swap.ToMELVIFENDeal();
        (deal.PartyId, deal.CounterpartyId, deal.AssetClass, deal.Status, deal.ValidUntil) = ("BANK", "CPTY", eAssetClass.IR, eDealStatus.Live, DateTime.Today.AddYears(1));
        Env.DataService.SaveDeal(deal);
        Env.DataService.SaveDeal(deal.Multiply(-0.5m));
        var window = new PortfolioViewModel(main);
        var up = new ScenarioViewModel { Name = "Up" };
        up.Items.Add(eScenario.ParallelYieldCurve.Create(0.02));
        window.ScenarioSet.Scenarios.Add(up);
        var scheduled = new ScheduledIMViewModel(window);
        var dashboard = new IMDashboardViewModel(window);
        window.AddChild(scheduled);
        window.AddChild(dashboard);
        scheduled.UseScenarios.Value = dashboard.UseScenarios.Value = true;

        scheduled.CalculateCommand.ExecuteSync();
        dashboard.CalculateCommand.ExecuteSync();

        // the second deal nets half the swap: the netting set's margin is 70% of its gross margin (10Y rates: 4% of 1.5m)
        // while the swap's value is positive (NGR 0.5), 40% while it is negative (NGR 0); the scenario turns it over
        var market = window.GetMarket();
        var pv = Deal.Create(deal, market).Price(market, PricingParams.Default);
        var pvUp = Deal.Create(deal, up.GetMarket(market)).Price(up.GetMarket(market), PricingParams.Default);
        Assert.True(pv * pvUp < 0, "the scenario turns the swap's value over");
        double Margin(double value) => (0.4 + (value > 0 ? 0.6 * 0.5 : 0)) * 1500000 * 0.04;
        var figures = dashboard.Results__.ToDictionary(r => r.Scenario, r => r.InitialMargin);
        Assert.Equal(["Base", "Up"], figures.Keys.Order());
        Assert.Equal(Margin(pv), figures["Base"], 6);
        Assert.Equal(Margin(pvUp), figures["Up"], 6);
    }
}
