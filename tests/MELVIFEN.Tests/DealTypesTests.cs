using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The deal types that DealView shows through a product view model of another type's name, headless,
/// in DealViewModelTests' local store.
/// </summary>
[Collection("DataProvider")]
public class DealTypesTests
{
    [Fact]
    public void A_new_equity_option_and_a_saved_CDS_open_on_the_view_models_their_views_take()
    {
        var main = DealViewModelTests.Start();
        var option = Assert.IsType<AssetOptionViewModel>(DealViewModel.Create(eDealType.Equity_Option, main));
        Assert.Equal(eDealType.Equity_Option, option.Type);

        var saved = DealViewModel.Create(eDealType.CDS, main).Save();
        var cds = Assert.IsAssignableFrom<CDSViewModelBase>(DealViewModel.Create(Env.DataService.LoadDeal(saved.DealIdSet, saved.DealId, null, null, null)!, main));
        Assert.Equal(eDealType.CDS, cds.Type);
        Assert.Equal(3, cds.Legs.Count);
    }

    [Fact]
    public void A_leg_amortizing_linearly_shows_its_flows_on_notionals_falling_to_its_end_notional()
    {
        var main = DealViewModelTests.Start();
        var fixedLeg = DealViewModel.Create(eDealType.Swap, main).Legs[1];
        fixedLeg.Amort_Type.SetValue(eAmortization.Linear);
        fixedLeg.Amort_End_Notional.SetValue(20000000m);
        fixedLeg.UpdateFlowCollection();

        var notionals = fixedLeg.Flows.Select(f => f.Notional).ToArray();
        Assert.True(notionals.Length > 2);
        Assert.Equal(100000000, notionals[0]);
        Assert.All(notionals.Zip(notionals.Skip(1)), p => Assert.True(p.Second < p.First));
        Assert.Equal(20000000 + 80000000.0 / notionals.Length, notionals[^1], 1e-3);
    }
}
