namespace MELVIFEN;

/// <summary>
/// A market that reads as its parent, except for the raw market data it is given, which replace
/// the parent's (a calibration or a scenario trying other values).
/// </summary>
public class DerivedMarket : Market
{
    private readonly Dictionary<MarketDataId, RawMarketData> _replaced;

    public Market Parent { get; }

    public DerivedMarket(Market parent, IEnumerable<RawMarketData> replaced)
        : base(parent.Id)
    {
        Parent = parent;
        _replaced = replaced.ToDictionary(r => r.Id);
    }

    public override RawMarketData? TryGetRawMarketData(MarketDataId id) =>
        _replaced.TryGetValue(id, out var rmd) ? rmd : Parent.TryGetRawMarketData(id);

    /// <summary>
    /// The parent's raw market data, those it is given in place of the parent's.
    /// </summary>
    public override IEnumerable<RawMarketData> GetAllRawMarketData() => [.. Parent.GetAllRawMarketData().Where(r => !_replaced.ContainsKey(r.Id)), .. _replaced.Values];

    public override (DateTime refDate, int shiftInDays) GetRefDateAndOffset(MarketDataId id) => Parent.GetRefDateAndOffset(id);
}
