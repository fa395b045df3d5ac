using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The deal screens' terms and prices: an asset autocallable's main leg, an FRA, an FX swap and a repo
/// priced from the fields their screens show, headless, in DealViewModelTests' local store.
/// </summary>
[Collection("DataProvider")]
public class DealScreenPricingTests
{
    static readonly DateTime Today = DateTime.Today;

    [Fact]
    public void An_asset_autocallables_terms_are_on_its_performance_leg()
    {
        var main = DealViewModelTests.Start();
        var autocall = DealViewModel.Create(eDealType.Fx_AutoCallable, main);

        Assert.Same(autocall.Legs[0], autocall.MainLeg);
        Assert.Equal(eSubType.FX_PERFORMANCE, autocall.MainLeg!.SubType_);
        Assert.True(autocall.Save().Notional > 0);
    }

    [Fact]
    public void An_FRA_from_its_screens_fields_runs_its_indexs_tenor_from_its_start_in_its_price_and_its_rate()
    {
        var main = DealViewModelTests.Start();
        var fra = DealViewModel.Create(eDealType.FRA, main);
        var leg = fra.Legs[0];
        var start = Today.AddMonths(6);
        leg.Underlying.SetValue("EURIBOR3M");
        leg.Start_Date.SetValue(start);
        leg.Strike.SetValue(0.025m);
        leg.Notional.SetValue(5000000m);
        fra.CalculateCommand.ExecuteSync();

        var end = leg.End_Date.Date;
        Assert.InRange(end, start.AddMonths(3), start.AddMonths(3).AddDays(4));
        var tau = eBasis.BB.BasisValue(start, end);
        var forward = (DealViewModelTests.Df(0.03, start) / DealViewModelTests.Df(0.03, end) - 1) / tau;
        Assert.Equal(5000000 * tau * (forward - 0.025) / (1 + tau * forward) * DealViewModelTests.Df(0.02, start), fra.Price!.Value, 6);
        Assert.Equal(forward, fra.Results[0].Underlying!.Value, 10);
    }

    [Fact]
    public void An_FX_swap_pays_each_leg_on_the_date_its_screen_shows_at_its_forward_less_its_strike()
    {
        var main = PricingStandInTests.Start();
        var swap = DealViewModel.Create(eDealType.Fx_Swap, main);
        var (near, far) = (swap.Legs[0], swap.Legs[1]);
        near.Strike.SetValue(1.25m);
        far.Strike.SetValue(1.27m);
        swap.CalculateCommand.ExecuteSync();

        // Near bought, far sold: 10M USD buys 10M / K EUR at the strike K, worth 10M (F / K − 1) USD on its pay date, in EUR at the spot.
        double Leg(LegViewModel leg, double strike) => 10000000 * (1.25 * DealViewModelTests.Df(0.02, leg.End_Date.Date) / DealViewModelTests.Df(0.04, leg.End_Date.Date) / strike - 1) * DealViewModelTests.Df(0.04, leg.End_Date.Date);
        Assert.Equal(("EURUSD", "USD", 10000000m), (far.Underlying_, far.Notional_CCY_, far.Notional_));
        Assert.Equal((Leg(near, 1.25) - Leg(far, 1.27)) / 1.25, swap.Price!.Value, 6);
    }

    [Fact]
    public void A_repo_is_worth_its_cash_received_on_settlement_less_its_cash_and_interest_paid_back_on_termination_in_its_portfolio_too()
    {
        var main = DealViewModelTests.Start();
        var repo = Assert.IsType<RepoViewModel>(DealViewModel.Create(eDealType.Repo, main));
        repo.Nominal.SetValue(10000000m);
        repo.Quote.SetValue(98.5m);
        repo.Haircut.SetValue(0.02m);
        repo.Repo_Rate.SetValue(0.021m);
        repo.CalculateCommand.ExecuteSync();

        var (settlement, termination) = (repo.Settlement_Date.Value, repo.Termination_Date.Value);
        var cash = 10000000 * 0.985 * 0.98;
        var expected = cash * DealViewModelTests.Df(0.02, settlement) - cash * (1 + 0.021 * (termination - settlement).Days / 360.0) * DealViewModelTests.Df(0.02, termination);
        Assert.Equal(expected, repo.Price!.Value, 4);
        Assert.Equal(expected / 10000000, repo.UnitPrice!.Value, 10);
        var saved = repo.Save();
        Assert.Equal(expected, Deal.Create(saved, repo.SynchronizedMarket).Price(repo.SynchronizedMarket, repo.GetPricingParams()), 4);

        // Opened again, its legs keep their directions (a cash amount reads back signed), turned round as well.
        foreach (var (sign, directions) in new[] { (1, new[] { eBuySell.Buy, eBuySell.Sell }), (-1, [eBuySell.Sell, eBuySell.Buy]) })
        {
            var loaded = DealViewModel.Load(saved.DealIdSet, saved.DealId, main);
            loaded.CalculateCommand.ExecuteSync();
            Assert.Equal(directions, loaded.Legs.Select(leg => leg.Pay_Rec.Value));
            Assert.Equal(sign * expected, loaded.Price!.Value, 4);
            loaded.ReverseCommand.ExecuteSync();
            saved = loaded.Save();
        }
    }

    [Fact]
    public void A_forward_start_FX_option_is_refused_on_its_screen()
    {
        var option = DealViewModel.Create(eDealType.Fx_Option, PricingStandInTests.Start());
        option.Legs[0].Underlying.SetValue("EURUSD");
        option.Legs[0].IsForwardStart.SetValue(true);
        option.CalculateCommand.ExecuteSync();

        Assert.Null(option.Price);
        Assert.Contains("forward-start strike", option.CalculateCommand.Error);
    }
}
