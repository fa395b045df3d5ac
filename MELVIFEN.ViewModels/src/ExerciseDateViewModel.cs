namespace MELVIFEN.ViewModels;

/// <summary>
/// An exercise date of a callable deal: the roll date from which the exercised legs are entered or cancelled, the
/// date the exercise is notified (the exercise's notice gap before it, on the first leg's calendar), and the rebate
/// paid on exercise with its payment date (the roll date).
/// </summary>
public sealed class ExerciseDateViewModel : ViewModelBase
{
    public ExerciseDateViewModel(ExerciseViewModel exercise, DateTime rollDate)
    {
        RollDate = rollDate;
        var calendar = exercise.Deal.Legs.FirstOrDefault()?.Calendar_ ?? Calendar.WE;
        ExerciseDate = new(() => calendar.AddGap(rollDate, exercise.Gap.Value.Multiply(-1)), () => rollDate) { PropertyName = nameof(ExerciseDate) };
        RebatePayDate = new(() => rollDate, () => rollDate) { PropertyName = nameof(RebatePayDate) };
    }

    public DateTime RollDate { get; }
    public BindableDate ExerciseDate { get; }
    public BindableObject<decimal?> Rebate { get; } = new((decimal?)null) { PropertyName = nameof(Rebate) };
    public BindableDate RebatePayDate { get; }
}
