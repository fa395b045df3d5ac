using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The load deal window's job: a saved deal read back by its alternate id, in a version or its last one.
/// </summary>
[Collection("DataProvider")]
public class LoadDealTests
{
    [Fact]
    public void A_deal_is_loaded_by_its_alternate_id_in_the_version_asked_else_its_last_one()
    {
        var main = DealViewModelTests.Start();
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.AlternateId.SetValue("EXT-42");
        swap.Legs[0].Notional.SetValue(10000000m);
        var first = swap.Save();
        swap.Legs[0].Notional.SetValue(20000000m);
        swap.Save();

        var last = DealViewModel.CreateFromAlternateId(first.DealIdSet, "EXT-42", null, null, main);
        var v1 = DealViewModel.CreateFromAlternateId(first.DealIdSet, "EXT-42", first.Version, null, main);

        Assert.Equal(20000000m, last.Legs[0].Notional_);
        Assert.Equal(10000000m, v1.Legs[0].Notional_);
        Assert.Equal(20000000m, DealViewModel.Create(first.DealIdSet, first.DealId, null, null, main).Legs[0].Notional_);
        Assert.Throws<InconsistentUserInputException>(() => DealViewModel.CreateFromAlternateId(first.DealIdSet, "EXT-43", null, null, main));
    }
}
