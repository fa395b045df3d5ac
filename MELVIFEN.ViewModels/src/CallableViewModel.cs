namespace MELVIFEN.ViewModels;

/// <summary>
/// A callable deal: a deal of several legs with an exercise feature that enters or cancels some of them on its
/// exercise dates; the exercise is written to and read from the deal definition.
/// </summary>
public sealed class CallableViewModel : DealMultiLegViewModel
{
    public CallableViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Callable, parent, enableCalculations) { }
    public CallableViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The exercise feature.
    /// </summary>
    public ExerciseViewModel Exercise { get; private set; } = null!;

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        base.CreateLegs();
        Exercise = new ExerciseViewModel(this);
    }

    /// <inheritdoc/>
    protected override void InitLegs(DealDefinition dealDefinition)
    {
        base.InitLegs(dealDefinition);
        Exercise = new ExerciseViewModel(this);
        if (dealDefinition.Exercise is { } exercise)
            Exercise.FromMELVIFENExercise(exercise);
    }

    /// <inheritdoc/>
    public override DealDefinition GetDealDefinition()
    {
        var definition = base.GetDealDefinition();
        definition.Exercise = Exercise.ToMELVIFENExercise();
        return definition;
    }
}
