using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A command run on a market that the user chooses (a set and a date), by default the one its screen names.
/// </summary>
public sealed class MarketIdCommand : ParametricCommand
{
    readonly Action<MarketId> _execute;

    /// <summary>
    /// A command of parent on the market chosen, the given set and date by default.
    /// </summary>
    public MarketIdCommand(ViewModelBase parent, Func<MELVIFENMarketDataSet> defaultSet, Func<DateTime> defaultDate, Action<MarketId> execute, Func<bool> canExecute) : base(parent, canExecute)
    {
        _execute = execute;
        Set = new(defaultSet, () => Env.DataService.GetAllData<MELVIFENMarketDataSet>().ToFrozenOrderedSet());
        Date = new(defaultDate, defaultDate);
    }

    /// <summary>
    /// The set of the market.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> Set { get; }

    /// <summary>
    /// The date of the market.
    /// </summary>
    [Property]
    public BindableDate Date { get; }

    /// <inheritdoc/>
    protected override void ExecuteInternal() => _execute(new MarketId(Set.Value, Date.Date.Date));
}
