using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The deal screens' terms and prices (issue 41): an asset autocallable's main leg, an FRA and a repo priced from
/// the fields their screens show, headless, in DealViewModelTests' local store.
/// </summary>
[Collection("DataProvider")]
public class DealScreenPricingTests
{
    static readonly DateTime Today = DateTime.Today;

    /// <summary>
    /// A discount factor on a flat continuous zero rate (Act/365) from today.
    /// </summary>
    static double Df(double rate, DateTime date) => Math.Exp(-rate * (date - Today).Days / 365.0);

    [Fact]
    public void An_asset_autocallables_terms_are_on_its_performance_leg()
    {
        var main = DealViewModelTests.Start();
        var autocall = DealViewModel.Create(eDealType.Fx_AutoCallable, main);

        Assert.Same(autocall.Legs[0], autocall.MainLeg);
        Assert.Equal(eSubType.FX_PERFORMANCE, autocall.MainLeg!.SubType_);
        Assert.True(autocall.Save().Notional > 0);
    }
}
