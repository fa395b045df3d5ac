using DevExpress.Data.Filtering;
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A stock or an equity index, as the equities of the data (MELVIFENEquity) define it; it settles
/// on its currency's calendar.
/// </summary>
public sealed class Equity : AssetUnderlyingBase
{
    readonly MELVIFENEquity _equity;

    Equity(MELVIFENEquity equity) : base(equity.Name)
    {
        _equity = equity;
        Ccy = Currency.Get(equity.Currency);
    }

    public override Currency Ccy { get; }
    public override eAssetClass AssetClass => eAssetClass.EQ;
    /// <summary>
    /// The market data of its dividends, named after it.
    /// </summary>
    public MarketDataId DividendsId => new(eMarketDataType.EQ_Dividends, Name);
    public override Calendar Calendar => Ccy.Calendar;
    public override Period SpotGap => _equity.Gap;
    public eEquityType Type => _equity.Type;
    public bool IsIndex => Type == eEquityType.Index;
    public eCapitalizationSize Size => _equity.Size;
    public string? ISIN => _equity.ISIN;
    public string? ExchangeCode => _equity.ExchangeCode;
    public string MIC => _equity.Exchange;
    /// <summary>
    /// The venue it is listed on.
    /// </summary>
    public MELVIFENTradingVenue Exchange => StaticData.GetTradingVenue(MIC);
    /// <summary>
    /// The margin agreement of its trades, cleared on its exchange; null when there is none.
    /// </summary>
    public CRZCSA? TryGetMarginGroup() => StaticData.TryGetClearingCSA(MIC);
    /// <summary>
    /// Listed options give its volatilities.
    /// </summary>
    public override bool HasVolatility => _equity.EquityListedOptionTypes.Count != 0;

    static Equity[] Equities => StaticData.GetCached(() =>
        DataProvider.GetFilteredData<MELVIFENEquity>(null!, nameof(MELVIFENEquity.EquityListedOptionTypes)).Select(e => new Equity(e)).ToArray());

    public static FrozenOrderedSet<Equity> All => Equities.ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllNames => Equities.Select(e => e.Name).ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllNamesPlusBaskets => AllNames.Concat(StaticData.GetAllEquityBaskets()).ToFrozenOrderedSet();

    public static IEnumerable<Equity> GetWhere(Func<Equity, bool> predicate) => Equities.Where(predicate);
    public static Equity? TryGet(string? name) => Equities.FirstOrDefault(e => e.Name == name);
    public static Equity Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"Unknown equity {name}");
    /// <summary>
    /// The equity of a Bloomberg ticker ("AIR FP", its yellow key left out): the one of that Bloomberg code,
    /// else of that name; null when the static data holds none.
    /// </summary>
    public static Equity? TryGetOrAddFromTicker(string ticker) =>
        Equities.FirstOrDefault(e => string.Equals(e._equity.BloombergCode, ticker, StringComparison.OrdinalIgnoreCase)) ?? TryGet(ticker);
    public static Equity? TryGetFromISIN(string? isin) => isin is null ? null : Equities.FirstOrDefault(e => e.ISIN == isin);
}
