using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of one market data, read with what the market's set inherits.
/// </summary>
public class MarketDataViewModel : MarketDataViewModelBase, IMarketDataViewModel
{
    /// <summary>
    /// A screen of the given container on the market data of that id.
    /// </summary>
    public MarketDataViewModel(ContainerViewModel parent, MarketDataId id) : base(parent)
    {
        MarketDataId = id;
        ReloadCommand.ExecuteSync();
    }

    /// <summary>
    /// The market data shown.
    /// </summary>
    public MarketDataId MarketDataId { get; }

    /// <inheritdoc/>
    public Currency Ccy => MarketDataId.TryGetCurrency() ?? Currency.TryGet(_ccy)!;

    /// <inheritdoc/>
    public override string Type => MarketDataId.Type.ToString();

    /// <inheritdoc/>
    public override string Name => MarketDataId.Name;

    /// <inheritdoc/>
    public override string? Title => MarketDataId.ToString();

    /// <summary>
    /// The currency of the market data as stored, kept when it is saved again.
    /// </summary>
    string? _ccy;

    /// <inheritdoc/>
    protected override MELVIFENMarketData? Query(MarketId mid)
    {
        var md = Env.DataService.QueryMarketData(mid, MarketDataId, eMarketDataInheritance.LookInAncestors);
        _ccy = md?.CCY;
        return md;
    }

    /// <inheritdoc/>
    protected override MELVIFENMarketData CreateMarketData(MELVIFENMarketDataSet set, DateTime date, string data)
    {
        var md = new MarketId(set, date).CreateStub(MarketDataId, false);
        md.CCY = _ccy ?? MarketDataId.TryGetCurrency()?.Name ?? md.CCY;
        md.Data = data;
        md.Last_Update = DateTime.UtcNow;
        return md;
    }
}
