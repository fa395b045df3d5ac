namespace MELVIFEN.ViewModels;

/// <summary>
/// The status of the market data of a set on a close date, one per market and program.
/// </summary>
[ViewModel(Title = "Market Status (Close)")]
public sealed class MarketStatusCloseViewModel : MarketStatusViewModelBase
{
    static readonly Dictionary<(MarketId, MainViewModel), MarketStatusCloseViewModel> _instances = [];

    readonly MarketId _marketId;

    MarketStatusCloseViewModel(MarketId marketId, MainViewModel context) : base(context) => _marketId = marketId;

    /// <summary>
    /// The status of the market in the program, created on first use.
    /// </summary>
    public static MarketStatusCloseViewModel Get(MarketId marketId, MainViewModel context)
    {
        lock (_instances)
        {
            if (!_instances.TryGetValue((marketId, context), out var vm))
                _instances[(marketId, context)] = vm = new(marketId, context);
            return vm;
        }
    }

    /// <inheritdoc/>
    public override MarketId GetMarketId() => _marketId;
}
