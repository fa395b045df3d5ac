using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// Deals booked new, saved, imported and rebooked, headless, in DealViewModelTests' local store (which
/// holds no BRL).
/// </summary>
[Collection("DataProvider")]
public class DealBookingTests
{
    static readonly DateTime Today = DateTime.Today;

    [Fact]
    public void An_FRA_saved_and_loaded_keeps_its_notional()
    {
        var main = DealViewModelTests.Start();
        var fra = DealViewModel.Create(eDealType.FRA, main);
        fra.Legs[0].Notional.SetValue(5000000m);
        var saved = fra.Save();

        Assert.Equal(5000000m, DealViewModel.Load(saved.DealIdSet, saved.DealId, main).Legs[0].Notional_);
    }

    [Fact]
    public void A_new_swap_with_its_defaults_prices_its_fixed_leg_at_par_against_its_floating_leg()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        var (fixedLeg, floatLeg) = (swap.Legs[1], swap.Legs[0]);
        floatLeg.Margin.SetValue(0m);
        swap.CalculateCommand.ExecuteSync();

        Assert.Equal((fixedLeg.Start_Date.Date, fixedLeg.Notional_), (floatLeg.Start_Date.Date, floatLeg.Notional_));
        Assert.InRange(fixedLeg.Strike_!.Value, 0.029m, 0.032m);
        Assert.InRange(swap.Price!.Value, -10000, 10000);
    }

    [Fact]
    public void A_swap_paying_the_fixed_rate_is_saved_short_as_a_rates_swap()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.ReverseCommand.ExecuteSync();

        var saved = swap.Save();

        Assert.Equal((-100000000m, eAssetClass.IR, eProductClass.Swap), (saved.Notional, saved.AssetClass, saved.Product));
    }

    [Fact]
    public void An_imported_negative_amount_is_paid_on_every_leg_the_record_describes()
    {
        var main = DealViewModelTests.Start();
        var euro = Currency.Get("EUR");
        var cash = new GenericDeal { Taxonomy = "Cash", Notional = -25000m, EndDate = Today.AddMonths(1) };
        cash.Currency.SetValue(euro);
        var swapRecord = new GenericDeal { Taxonomy = "InterestRate:IRSwap:FixedFloat", Notional = -5000000m, StartDate = Today.AddDays(2), EndDate = Today.AddYears(5), Rate = 0.027m };
        swapRecord.Currency.SetValue(euro);

        var paid = cash.ToDealViewModel(false, "IMPORT", Today, main)!;
        paid.CalculateCommand.ExecuteSync();
        var swap = swapRecord.ToDealViewModel(false, "IMPORT", Today, main)!;

        Assert.Equal((eBuySell.Sell, -25000m), (paid.Legs[0].Pay_Rec.Value, paid.ToMELVIFENDeal().Notional));
        Assert.Equal(-25000 * Math.Exp(-0.02 * (Today.AddMonths(1) - Today).Days / 365.0), paid.Price!.Value, 6);
        Assert.Equal((eBuySell.Sell, eBuySell.Buy), (swap.MainLeg!.Pay_Rec.Value, swap.Legs[0].Pay_Rec.Value));
        Assert.All(swap.Legs, l => Assert.Equal((5000000m, Today.AddDays(2), Today.AddYears(5)), (l.Notional_, l.Start_Date.Date, l.End_Date.Date)));
    }

    [Fact]
    public void A_knocked_out_deal_is_rebooked_under_its_id_status_and_audit()
    {
        var main = DealViewModelTests.Start();
        var saved = DealFilesTests.SaveBarrierDeal(main, eType.OutBarrier, eBarrierType.UpAndOut);

        var screen = new RebookReachedBarriersViewModel(new AdminViewModel(main));
        screen.RunCommand.ExecuteSync();
        screen.Items.SetSelection(screen.Items);
        screen.ContributeCommand.ExecuteSync();

        var rebooked = Env.DataService.LoadDeal(saved.DealIdSet, saved.DealId, null, null, null)!;
        Assert.Equal((eDealType.OneTouchCash, saved.Version + 1, eDealStatus.Live, "Barrier reached. Deal is exercised."), (rebooked.Type, rebooked.Version, rebooked.Status, rebooked.Audit));
        Assert.Single(DealViewModel.Create(rebooked, main).Legs);
    }
}
