using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// What the contribution views ask of their view models, headless, in DealViewModelTests' local store.
/// </summary>
[Collection("DataProvider")]
public class ContributionViewsTests
{
    [Fact]
    public void A_swaption_volatility_cell_opens_the_swaption_it_quotes()
    {
        MainViewModel.Instance = DealViewModelTests.Start();
        var cell = new SwaptionItem(Currency.Get("EUR"), Tenor.Parse("1Y"), Period.Parse("5Y"), 0.2m);

        var swaption = cell.CreateInstrument();

        Assert.IsType<SwaptionViewModel>(swaption);
        Assert.Equal("EUR", swaption.Main_CCY.Value.Name);
        var leg = swaption.Legs[0];
        var expiry = Calendar.WE.AddGap(swaption.SynchronizedMarket.PricingDate, Period.Parse("1Y"));
        Assert.Equal(expiry, leg.Expiry_Date_);
        Assert.Equal(expiry, leg.Start_Date_);
        Assert.Equal(expiry.AddTenor(Period.Parse("5Y")), leg.End_Date_);
    }
}
