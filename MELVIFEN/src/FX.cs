using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// An FX pair, named FOR then DOM ("EURUSD": the price in USD of one EUR). The pairs the market
/// quotes, in the order it quotes them, are the rows of the static data (eStaticDataType.Underlyings,
/// "FX": Name, SpotGap, FixingRef, HasVolatility); any other two currencies make a pair too, with
/// the usual two business days to spot and no volatility.
/// </summary>
public sealed class FX : AssetUnderlyingBase
{
    public Currency FOR { get; }
    public override Currency DOM { get; }
    public override Currency Ccy => DOM;
    public override IAsset Asset => FOR;
    public override eAssetClass AssetClass => eAssetClass.FX;
    public override Calendar Calendar => Calendar.Union(FOR.Calendar, DOM.Calendar);
    public override Period SpotGap { get; }
    public override bool HasVolatility { get; }
    public bool IsPreciousMetal => FOR.IsPreciousMetal || DOM.IsPreciousMetal;
    /// <summary>
    /// Non deliverable when either currency is.
    /// </summary>
    public eDeliverability Deliverability => FOR.Deliverability == eDeliverability.NonDeliverable || DOM.Deliverability == eDeliverability.NonDeliverable
        ? eDeliverability.NonDeliverable : eDeliverability.Deliverable;
    /// <summary>
    /// The pair of the offshore currencies (USDCNY gives USDCNH).
    /// </summary>
    public FX OffshoreFX => Get(FOR.OffshoreCurrency, DOM.OffshoreCurrency);
    public FXFixingRef DefaultFixingRef => FXFixingRef.Get(_fixingRef ?? throw new InconsistentUserInputException($"No fixing reference for {Name}"));

    readonly string? _fixingRef;

    FX(Currency forCcy, Currency domCcy, Period spotGap, string? fixingRef, bool hasVolatility) : base(forCcy.Name + domCcy.Name)
    {
        FOR = forCcy;
        DOM = domCcy;
        SpotGap = spotGap;
        _fixingRef = fixingRef;
        HasVolatility = hasVolatility;
    }

    static FX[] Quoted => StaticData.GetCached(() => StaticData.GetTable(eStaticDataType.Underlyings, "FX").Rows
        .Select(r => new FX(Currency.Get(((string)r[0])[..3]), Currency.Get(((string)r[0])[3..]), Period.Get(r.Field<string>("SpotGap")), r.Field<string>("FixingRef"), r.Field<bool>("HasVolatility")))
        .ToArray());

    public static FX EURUSD => Get(Currency.EUR, Currency.USD);

    /// <summary>
    /// The pair of FOR against DOM, in that order whatever the market's.
    /// </summary>
    public static FX Get(Currency forCcy, Currency domCcy) =>
        Quoted.FirstOrDefault(fx => fx.FOR == forCcy && fx.DOM == domCcy)
        ?? new FX(forCcy, domCcy, Quoted.FirstOrDefault(fx => fx.FOR == domCcy && fx.DOM == forCcy)?.SpotGap ?? Period._2B, null, false);

    public static FX? TryGet(Currency forCcy, Currency domCcy) => forCcy == domCcy ? null : Get(forCcy, domCcy);

    public static FX Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"Unknown FX pair {name}");

    /// <summary>
    /// Null unless the name is two known currency codes.
    /// </summary>
    public static FX? TryGet(string? name) =>
        name is { Length: 6 } && Currency.TryGet(name[..3]) is { } forCcy && Currency.TryGet(name[3..]) is { } domCcy ? TryGet(forCcy, domCcy) : null;

    /// <summary>
    /// The pair of the two currencies in the order the market quotes it; a pair it does not quote
    /// keeps the order given.
    /// </summary>
    public static FX GetInRightOrder(Currency ccy1, Currency ccy2) =>
        Quoted.FirstOrDefault(fx => fx.FOR == ccy2 && fx.DOM == ccy1) ?? Get(ccy1, ccy2);

    public static IEnumerable<FX> GetWhere(Func<FX, bool> predicate) => Quoted.Where(predicate);
    public static IEnumerable<string> GetNames(Func<FX, bool> predicate) => GetWhere(predicate).Select(fx => fx.Name);
    public static FrozenOrderedSet<string> AllNamesWithVolatilityPlusBaskets => GetNames(fx => fx.HasVolatility).Concat(StaticData.GetAllFXBaskets()).ToFrozenOrderedSet();

    public Currency GetOtherCurrency(Currency ccy) => ccy == FOR ? DOM : FOR;

    /// <summary>
    /// A deal on the pair may pay in either of its currencies, or in one valid as quanto for its
    /// DOM.
    /// </summary>
    public bool IsValidQuantoCurrency(Currency ccy) => ccy == FOR || ccy == DOM || DOM.IsValidQuantoCurrency(ccy);
}
