using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The status of today's market data of a set, one per set and program.
/// </summary>
[ViewModel(Title = "Market Status")]
public sealed class MarketStatusViewModel : MarketStatusViewModelBase
{
    static readonly Dictionary<(MELVIFENMarketDataSet, MainViewModel), MarketStatusViewModel> _instances = [];

    MarketStatusViewModel(MELVIFENMarketDataSet set, MainViewModel context) : base(context) => Set = set;

    /// <summary>
    /// The status of the set in the program, created on first use.
    /// </summary>
    public static MarketStatusViewModel Get(MELVIFENMarketDataSet set, MainViewModel context)
    {
        lock (_instances)
        {
            if (!_instances.TryGetValue((set, context), out var vm))
                _instances[(set, context)] = vm = new(set, context);
            return vm;
        }
    }

    /// <summary>
    /// The set.
    /// </summary>
    public MELVIFENMarketDataSet Set { get; }

    /// <inheritdoc/>
    public override MarketId GetMarketId() => new(Set, DateTime.Today);
}
