using System.Collections.ObjectModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The exercise feature of a callable deal: who holds the option (Optionality), the legs exercising enters
/// (RightToEnter) or cancels (RightToCancel), given as leg numbers from 1 ("1,2"), the notice Gap, and the exercise
/// dates, by default every Periodicity from FirstDate to LastDate. It is written to and read from the deal
/// definition's MELVIFENExercise.
/// </summary>
public sealed class ExerciseViewModel : ViewModelBase
{
    /// <summary>
    /// The exercise of the deal, its dates from the deal's first leg: every year from a year after its start to a
    /// year before its end.
    /// </summary>
    public ExerciseViewModel(DealViewModel deal)
    {
        Deal = deal;
        var leg = deal.Legs.FirstOrDefault();
        FirstDate = new(() => (leg?.Start_Date_ ?? DateTime.Today).AddYears(1)) { PropertyName = nameof(FirstDate) };
        LastDate = new(() => (leg?.End_Date_ ?? DateTime.Today.AddYears(2)).AddYears(-1)) { PropertyName = nameof(LastDate) };
        RightToCancel = new(() => string.Join(",", Enumerable.Range(1, deal.Legs.Count))) { PropertyName = nameof(RightToCancel) };
        if (FirstDate.Value <= LastDate.Value)
            foreach (var date in Schedule.GetRollDates(FirstDate.Value, LastDate.Value, Periodicity.Value, eStub.ShortEnd, eSchedule.STD, false).Append(LastDate.Value).Distinct())
                ExerciseDates.Add(new ExerciseDateViewModel(this, date));
    }

    /// <summary>
    /// The deal the exercise belongs to.
    /// </summary>
    public DealViewModel Deal { get; }

    public BindableObject<eLongShort> Optionality { get; } = new(eLongShort.Long) { PropertyName = nameof(Optionality) };
    public BindableObject<string> RightToEnter { get; } = new(string.Empty) { PropertyName = nameof(RightToEnter) };
    public BindableObject<string> RightToCancel { get; }
    public BindableObject<Period> Gap { get; } = new(new Period(5, ePeriod.B)) { PropertyName = nameof(Gap) };
    public BindableObject<DateTime> FirstDate { get; }
    public BindableObject<DateTime> LastDate { get; }
    public BindableObject<Period> Periodicity { get; } = new(Period._1Y) { PropertyName = nameof(Periodicity) };
    public ObservableCollection<ExerciseDateViewModel> ExerciseDates { get; } = [];

    /// <summary>
    /// Whether exercising enters legs (rather than cancels them).
    /// </summary>
    public bool IsRightToEnter => AutoCallClauseViewModel.GetLegs(RightToEnter.Value).Count > 0;

    /// <summary>
    /// The exercise as the deal definition holds it.
    /// </summary>
    public MELVIFENExercise ToMELVIFENExercise() => new()
    {
        LongOption = Optionality.Value == eLongShort.Long,
        Dates = [.. ExerciseDates.Select(d => new MELVIFENExerciseDate { Date = d.RollDate, Rebate = d.Rebate.Value })],
        LegsToEnter = [.. AutoCallClauseViewModel.GetLegs(RightToEnter.Value)],
        LegsToCancel = [.. AutoCallClauseViewModel.GetLegs(RightToCancel.Value)],
    };

    /// <summary>
    /// Sets the exercise from the deal definition's.
    /// </summary>
    public void FromMELVIFENExercise(MELVIFENExercise exercise)
    {
        Optionality.SetValue(exercise.LongOption ? eLongShort.Long : eLongShort.Short);
        RightToEnter.SetValue(string.Join(",", exercise.LegsToEnter.Select(i => i + 1)));
        RightToCancel.SetValue(string.Join(",", exercise.LegsToCancel.Select(i => i + 1)));
        ExerciseDates.Clear();
        foreach (var date in exercise.Dates)
        {
            var ed = new ExerciseDateViewModel(this, date.Date);
            if (date.Rebate is { } rebate) ed.Rebate.SetValue(rebate);
            ExerciseDates.Add(ed);
        }
        if (ExerciseDates.Count > 0)
        {
            FirstDate.SetValue(ExerciseDates[0].RollDate);
            LastDate.SetValue(ExerciseDates[^1].RollDate);
        }
    }
}
