using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// A multi-leg deal's notionals by roll date, headless, in DealViewModelTests' local store.
/// </summary>
[Collection("DataProvider")]
public class DealMultiLegTests
{
    [Fact]
    public void A_customized_notional_is_kept_through_save_and_load_and_the_others_follow_the_leg()
    {
        var main = DealViewModelTests.Start();
        var deal = (DealMultiLegViewModel)DealViewModel.Create(eDealType.Multi_Leg, main);
        var rows = deal.NotionalCollection;
        Assert.True(rows.Count > 2);
        Assert.All(rows, r => Assert.Equal(deal.Legs[0].Notional_, r.Notional.Value));
        var rollDate = rows[1].RollDate;
        rows[1].Notional.SetValue(50_000_000m);

        var saved = deal.Save();
        var loaded = (DealMultiLegViewModel)DealViewModel.Load(saved.DealIdSet, saved.DealId, main);

        Assert.True(loaded.HasCustomizedNotionals.Value);
        Assert.Equal(50_000_000m, loaded.NotionalCollection.Single(r => r.RollDate == rollDate).Notional.Value);
        loaded.Legs[0].Notional.SetValue(20_000_000m);
        Assert.Equal(20_000_000m, loaded.NotionalCollection[0].Notional.Value);
    }
}
