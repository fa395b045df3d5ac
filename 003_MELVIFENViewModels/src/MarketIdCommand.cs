namespace MELVIFEN.ViewModels;

/// <summary>
/// A command run on a market: the market id given as its parameter, else the market id of its screen,
/// so that a save or a reload can target another market than the screen's.
/// </summary>
public sealed class MarketIdCommand : AsyncRelayCommand, IParametricCommandWithParam
{
    /// <summary>
    /// A command running execute on the given market id, or on defaultMarketId's when none is given.
    /// </summary>
    public MarketIdCommand(Action<MarketId> execute, Func<MarketId> defaultMarketId, Func<bool>? canExecute = null)
        : base(p => execute(p as MarketId ?? defaultMarketId()), canExecute is null ? null : _ => canExecute())
    {
    }

    /// <inheritdoc/>
    public Type ParamType => typeof(MarketId);
}
