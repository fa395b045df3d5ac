using System.Collections.Concurrent;

namespace MELVIFEN;

/// <summary>
/// The markets opened so far, one per market id, so that a market data is read once.
/// </summary>
public static class MarketFactory
{
    private static readonly ConcurrentDictionary<MarketId, Market> _markets = new();

    public static Market GetMarket(MarketId mid) => _markets.GetOrAdd(mid, m => new Market(m));

    public static Market GetMarket(MELVIFENMarketDataSet set, DateTime date) => GetMarket(new MarketId(set, date.Date));

    /// <summary>
    /// Drops the markets opened so far, so that the next market asked for reads its market data again.
    /// </summary>
    public static void Clear() => _markets.Clear();

    /// <summary>
    /// Reads the raw market data of the ids on every date of the range in one query, into the
    /// market of each date found.
    /// </summary>
    public static void PreloadRawMarketDataRange(MELVIFENMarketDataSet set, DateTime firstDate, DateTime lastDate, IEnumerable<MarketDataId> ids)
    {
        foreach (var md in Env.DataService.QueryMultiMarketDataRange(set, firstDate, lastDate, Calendar.NONE, ids, eMarketDataInheritance.LookInAncestors))
        {
            var market = GetMarket(set, md.Date);
            market.AddRawMarketData(new RawMarketData(market.Id, md));
        }
    }

    /// <summary>
    /// Reads the raw market data of the ids from the first to the last of the dates in one query, then,
    /// when strip, builds their market data in the market of each of the dates (in parallel when parallel).
    /// </summary>
    public static void PreloadRawMarketDataRange(MELVIFENMarketDataSet set, IEnumerable<DateTime> dates, ISet<MarketDataId> ids, bool strip, bool parallel)
    {
        var list = dates.ToArray();
        PreloadRawMarketDataRange(set, list.Min(), list.Max(), ids);
        if (!strip)
            return;
        if (parallel)
            Parallel.ForEach(list, d => GetMarket(set, d).PreStrip(ids));
        else
            foreach (var d in list)
                GetMarket(set, d).PreStrip(ids);
    }
}
