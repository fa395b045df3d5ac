using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The product deal screens written beside DealViewModel (issue 13), headless, in DealViewModelTests' local store.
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
    }
}
