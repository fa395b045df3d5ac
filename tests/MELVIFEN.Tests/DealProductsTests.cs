using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The product deal screens written beside DealViewModel, headless, in DealViewModelTests' local store.
/// </summary>
[Collection("DataProvider")]
public class DealProductsTests
{
    [Fact]
    public void A_callable_swap_keeps_its_exercise_dates_rebate_and_cancelled_leg_through_save_and_load()
    {
        var main = DealViewModelTests.Start();
        var callable = (CallableViewModel)DealViewModel.Create(eDealType.Callable, main);
        var rollDates = callable.Exercise.ExerciseDates.Select(d => d.RollDate).ToArray();
        Assert.True(rollDates.Length > 1);
        Assert.Equal(callable.Exercise.FirstDate.Value, rollDates[0]);

        callable.Exercise.RightToCancel.SetValue("2");
        callable.Exercise.ExerciseDates[0].Rebate.SetValue(10000m);
        var saved = callable.Save();
        var loaded = Assert.IsType<CallableViewModel>(DealViewModel.Load(saved.DealIdSet, saved.DealId, main));

        Assert.Equal(rollDates, loaded.Exercise.ExerciseDates.Select(d => d.RollDate));
        Assert.Equal(10000m, loaded.Exercise.ExerciseDates[0].Rebate.Value);
        Assert.Null(loaded.Exercise.ExerciseDates[1].Rebate.Value);
        Assert.False(loaded.Exercise.IsRightToEnter);
        Assert.Equal([1], loaded.Exercise.ToMELVIFENExercise().LegsToCancel);

        // as a script: no rebate on a date without one, and the value of the cancelled leg alone
        var payoff = new ScriptDealViewModel(loaded).ToScriptedPayoff();
        Assert.Equal(("0", "Expectation(Leg2(row) + UnderlyingValue(row + 1), ExerciseDates(row))"), (payoff.Rows[1]["Rebates"], payoff.Rows[1]["UnderlyingValue"]));
    }

    [Fact]
    public void A_repo_lends_the_collateral_value_less_the_haircut_and_keeps_its_terms_through_save_and_load()
    {
        var main = DealViewModelTests.Start();
        var repo = (RepoViewModel)DealViewModel.Create(eDealType.Repo, main);
        repo.Collateral.SetValue("DBR 2.5 2035");
        repo.Nominal.SetValue(10000000m);
        repo.Quote.SetValue(98m);
        repo.Haircut.SetValue(0.02m);
        repo.Repo_Rate.SetValue(0.021m);
        Assert.Equal(9604000m, repo.Initial_Cash.Value);

        var saved = repo.Save();
        var loaded = Assert.IsType<RepoViewModel>(DealViewModel.Load(saved.DealIdSet, saved.DealId, main));

        Assert.Equal("DBR 2.5 2035", loaded.Collateral.Value);
        Assert.Equal(9604000m, loaded.Initial_Cash.Value);
        Assert.Equal(0.021m, loaded.Repo_Rate.Value);
        Assert.Equal(repo.Termination_Date.Value, loaded.Termination_Date.Value);
        Assert.Equal("EUR", loaded.Main_CCY.Value.Name);
    }

    [Fact]
    public void A_new_equity_outright_is_on_the_users_default_equity_and_priced_as_its_forward()
    {
        var main = PricingStandInTests.Start();
        DealPricingTests.Save(new MELVIFENMarketData { Set_ = Env.DataService.DefaultSuperSet, Date = DateTime.Today, Type = eMarketDataType.EQ_Spot, Name = "EQ", CCY = "USD", Data = "Table;Spot|Equity;Spot|ACME US;100" });
        var outright = DealViewModel.Create(eDealType.Equity_Outright, main);
        Assert.Equal(("ACME US", "USD"), (outright.Legs[0].Underlying_, outright.Legs[0].Notional_CCY_));
        PricingStandInTests.AssertPricedAsForward(outright, 1000, 90, 100);
    }

    [Fact]
    public void A_crypto_futures_screen_holds_the_future_its_leg_names()
    {
        var main = DealViewModelTests.Start();
        Env.DataService.SaveData([new MELVIFENCryptoFutureType { Name = "CME BTC", CryptoCurrency = "BTC", DOM = "USD", Nominal = 5m },
            new MELVIFENCryptoFutureType { Name = "CME ETH", CryptoCurrency = "ETH", DOM = "USD", Nominal = 50m }]);
        var future = Assert.IsType<CryptoFutureViewModel>(DealViewModel.Create(eDealType.Crypto_Future, main));
        Assert.Equal("CME BTC", Assert.Single(future.SecurityAsCollection).Name); // a new deal's leg names BTC
        future.Legs[0].Underlying.SetValue("CME BTC");

        Assert.Equal(5m, Assert.Single(future.SecurityAsCollection).Nominal);
        Assert.Subset(typeof(MELVIFENCryptoFutureType).GetProperties().Select(p => p.Name).ToHashSet(), future.DetailPropertiesToDisplay);
    }
}
