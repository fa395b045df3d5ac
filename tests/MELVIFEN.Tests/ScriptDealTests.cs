using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// A script deal, headless, in DealViewModelTests' local store.
/// </summary>
[Collection("DataProvider")]
public class ScriptDealTests
{
    [Fact]
    public void A_swap_turned_into_a_script_deal_gives_its_scripted_payoff_which_is_saved_and_loaded_back()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.Legs[1].Strike.SetValue(0.025m);

        var script = new ScriptDealViewModel(swap);
        var payoff = script.ToScriptedPayoff();

        // The floating leg pays its rate plus margin, the fixed leg its strike, each leg's variables suffixed by
        // its number; the floating leg is paid and the fixed leg received, one row each in the table.
        Assert.Equal("0.025", payoff.GetParameter("Strike2"));
        Assert.Equal("'EURIBOR3M'", payoff.GetParameter("Underlying1"));
        Assert.Equal("Vector('po2', 0, Schedule2.Length, Strike2)", payoff.GetParameter("PayOffs2"));
        Assert.Equal("Vector('po1', 0, Schedule1.Length, Unds1[po1] + Margin1)", payoff.GetParameter("PayOffs1"));
        Assert.Equal("Exposure,PV", string.Join(",", payoff.Columns));
        Assert.Equal(2, payoff.Rows.Length);
        Assert.Equal("Vector('i2', 0, Schedule2.Length, Receive(Notionals2[i2] * Coverages2[i2] * PayOffs2[i2], PayDates2[i2], Pay_CCY2))", payoff.Rows[1]["Exposure"]);
        Assert.StartsWith("Vector('i1', 0, Schedule1.Length, Pay(", payoff.Rows[0]["Exposure"]);
        Assert.Equal("Sum(Exposure(row))", payoff.Rows[1]["PV"]);

        var saved = script.Save();
        var loaded = Assert.IsType<ScriptDealViewModel>(DealViewModel.Load(saved.DealIdSet, saved.DealId, main));
        Assert.Equal(payoff.Serialize(), loaded.ToScriptedPayoff().Serialize());
    }

    [Fact]
    public void An_autocallable_without_knock_out_as_a_script_deal_pays_each_legs_flows_of_the_row_while_alive()
    {
        var main = DealViewModelTests.Start();
        var payoff = new ScriptDealViewModel(DealViewModel.Create(eDealType.AutoCallable, main)).ToScriptedPayoff();

        Assert.Equal("Underlying1.DOM", payoff.GetParameter("PayCcy1"));
        Assert.Equal(("1", "(Leg1(row) + Leg2(row)) * IsAlive(row - 1)"), (payoff.Rows[1]["IsAlive"], payoff.Rows[1]["PV"]));
    }
}
