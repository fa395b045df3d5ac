using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// A script deal (issue 13), headless, in DealViewModelTests' local store.
/// </summary>
[Collection("DataProvider")]
public class ScriptDealTests
{
    [Fact]
    public void A_swap_turned_into_a_script_deal_gives_its_scripted_payoff_which_is_saved_and_loaded_back()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.Legs[0].Strike.SetValue(0.025m);

        var script = new ScriptDealViewModel(swap);
        var payoff = script.ToScriptedPayoff();

        // The fixed leg pays its strike, the floating leg its rate plus margin, each leg's variables suffixed by
        // its number; the fixed leg is received and the floating leg paid, one row each in the table.
        Assert.Equal("0.025", payoff.GetParameter("Strike1"));
        Assert.Equal("'EURIBOR3M'", payoff.GetParameter("Underlying2"));
        Assert.Equal("Vector('po1', 0, Schedule1.Length, Strike1)", payoff.GetParameter("PayOffs1"));
        Assert.Equal("Vector('po2', 0, Schedule2.Length, Unds2[po2] + Margin2)", payoff.GetParameter("PayOffs2"));
        Assert.Equal("Exposure,PV", string.Join(",", payoff.Columns));
        Assert.Equal(2, payoff.Rows.Length);
        Assert.Equal("Vector('i1', 0, Schedule1.Length, Receive(Notionals1[i1] * Coverages1[i1] * PayOffs1[i1], PayDates1[i1], Pay_CCY1))", payoff.Rows[0]["Exposure"]);
        Assert.StartsWith("Vector('i2', 0, Schedule2.Length, Pay(", payoff.Rows[1]["Exposure"]);
        Assert.Equal("Sum(Exposure(row))", payoff.Rows[1]["PV"]);

        var saved = script.Save();
        var loaded = Assert.IsType<ScriptDealViewModel>(DealViewModel.Load(saved.DealIdSet, saved.DealId, main));
        Assert.Equal(payoff.Serialize(), loaded.ToScriptedPayoff().Serialize());
    }
}
