namespace MELVIFEN.ViewModels;

/// <summary>
/// Solves a deal for a price: the numeric field chosen (SourceProperty) of each leg selected is moved until the
/// deal's price in its market is the target, by secant steps (the price is near linear in a strike, a margin or a
/// notional).
/// </summary>
public sealed class SolverViewModel : DockableViewModel
{
    /// <summary>
    /// A solver of the deal, for a target price (zero, a deal at par, when null) of the legs given (all the deal's
    /// when null).
    /// </summary>
    public SolverViewModel(DealViewModel deal, double? target, IEnumerable<LegViewModel>? legs) : base(deal.Parent_)
    {
        Deal = deal;
        _legs = legs?.ToList();
        Target = new(target ?? 0d) { PropertyName = nameof(Target) };
        SolveCommand = new AsyncRelayCommand(_ => Solve());
    }

    readonly List<LegViewModel>? _legs;

    [Parent]
    public DealViewModel Deal { get; }

    /// <summary>
    /// The field that is solved for.
    /// </summary>
    public BindableObject<eSolverSource> SourceProperty { get; } = new(eSolverSource.Strike) { PropertyName = nameof(SourceProperty) };

    /// <summary>
    /// The price the deal is solved to.
    /// </summary>
    public BindableObject<double> Target { get; }

    /// <summary>
    /// The field solved for on each leg that has it (a strike for the strike and amortization rate).
    /// </summary>
    public IReadOnlyList<LegPropertyDecorator> SourceProperties
    {
        get
        {
            var name = SourceProperty.Value == eSolverSource.StrikeAndAmortRate ? nameof(LegViewModel.Strike) : SourceProperty.Value.ToString();
            if (typeof(LegViewModel).GetProperty(name) is null)
                return [];
            return (_legs ?? [.. Deal.Legs]).Select(l => new LegPropertyDecorator(l.GetProperty(name), l)).ToList();
        }
    }

    /// <summary>
    /// The fields (of SourceProperties) that are moved.
    /// </summary>
    public List<object> SelectedSourceProperties { get; set; } = [];

    public AsyncRelayCommand SolveCommand { get; }

    /// <summary>
    /// Moves the selected fields together until the deal's price is the target.
    /// </summary>
    void Solve()
    {
        var fields = SelectedSourceProperties.OfType<LegPropertyDecorator>().ToList();
        if (fields.Count == 0)
            throw new InconsistentUserInputException("No field to solve for");
        var start = fields.Select(f => f.Value).ToList();
        double Gap(decimal shift)
        {
            for (int i = 0; i < fields.Count; i++)
                fields[i].Value = start[i] + shift;
            Deal.CalculateCommand.ExecuteSync();
            return (Deal.Price ?? throw new InconsistentUserInputException("The deal has no price")) - Target.Value;
        }
        decimal x0 = 0m, x1 = 0.0001m;
        double f0 = Gap(x0), f1 = Gap(x1);
        for (int i = 0; i < 50 && Math.Abs(f1) > 1e-8 && f1 != f0; i++)
        {
            var x2 = x1 - (decimal)f1 * (x1 - x0) / (decimal)(f1 - f0);
            (x0, f0) = (x1, f1);
            x1 = x2;
            f1 = Gap(x1);
        }
    }
}
