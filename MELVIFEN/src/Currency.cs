using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A currency of the static data (eStaticDataType.Currencies, "CurrencyDefaults": the code, then
/// its Calendar, Deliverability, Offshore currency, HasCurve, HasVolatility and IsPreciousMetal).
/// One instance per code, so currencies compare by reference.
/// </summary>
[Immutable]
public sealed class Currency : ICurrency, IAsset
{
    public string Name { get; }
    public Calendar Calendar => Calendar.Get(_calendar);
    public eDeliverability Deliverability { get; }
    public bool HasCurve { get; }
    public bool HasVolatility { get; }
    public bool IsPreciousMetal { get; }
    /// <summary>
    /// The deliverable currency of an onshore one (CNY gives CNH), else the currency itself.
    /// </summary>
    public Currency OffshoreCurrency => _offshore is null or "" ? this : Get(_offshore);
    public Currency Ccy => this;
    public eAssetClass AssetClass => eAssetClass.IR;
    /// <summary>
    /// The market data of its rate volatilities, named after the currency.
    /// </summary>
    public MarketDataId IRVolatilityId => new(eMarketDataType.IR_Volatility, Name);

    /// <summary>
    /// Business days from a trade to its start (the spot date).
    /// </summary>
    public Period StartGap => Period._2B;
    /// <summary>
    /// The calendar option expiries follow: the currency's.
    /// </summary>
    public Calendar ExpiryCalendar => Calendar;
    /// <summary>
    /// How its swaptions settle: physically when it is deliverable, else in cash.
    /// </summary>
    public eSettlement SwaptionSettlement => Deliverability == eDeliverability.Deliverable ? eSettlement.Physical : eSettlement.Cash;
    /// <summary>
    /// The rate its swaps float on: its IBOR or term rate with a curve, else its OIS with a curve; null when none.
    /// </summary>
    public RateUnderlying? CurveOrNull => RateUnderlying.GetAll(r => r.Ccy == this && r.HasCurve).OrderBy(r => r.Type.IsIBOROrTermRate() ? 0 : 1).FirstOrDefault();

    /// <summary>
    /// The rate its swaps float on in the market.
    /// </summary>
    public RateUnderlying GetMainSwapCurve(Market market) => CurveOrNull ?? throw new InconsistentUserInputException($"No curve for {Name}");

    /// <summary>
    /// The curve its flows are discounted on: its OIS curve, else its main swap curve.
    /// </summary>
    public string GetDiscountCurve(Market market) => (RateUnderlying.GetAll(r => r.Ccy == this && r.HasCurve && r.Type == eRateType.OIS).FirstOrDefault() ?? GetMainSwapCurve(market)).Name;

    /// <summary>
    /// Its default rate of a kind: its overnight rate (OIS), or its standard one (the main swap curve's).
    /// </summary>
    public RateUnderlying GetDefaultUnd(Market market, eRateType type) =>
        (type == eRateType.Overnight ? RateUnderlying.GetAll(r => r.Ccy == this && r.Type == eRateType.OIS).FirstOrDefault() : null) ?? GetMainSwapCurve(market);

    /// <summary>
    /// The rate the underlying swap of its swaptions of that tenor floats on: its main swap curve, for every tenor.
    /// </summary>
    public RateUnderlying GetSwaptionUnderlying(Period underlying, Market market) => GetMainSwapCurve(market);

    /// <summary>
    /// The rate its long caps and floors are written on: its IBOR or term rate of the longest tenor with a curve.
    /// </summary>
    public RateUnderlying? GetLongCfUnderlying(Market market) =>
        RateUnderlying.GetAll(r => r.Ccy == this && r.HasCurve && r.Type.IsIBOROrTermRate()).OrderByDescending(r => r.Tenor.ToYearFraction()).FirstOrDefault();

    readonly string _calendar;
    readonly string? _offshore;

    Currency(string name) => (Name, _calendar) = (name, string.Empty);

    Currency(ImmutableDataRow row)
    {
        Name = (string)row[0];
        _calendar = row.Field<string>("Calendar");
        Deliverability = Enum<eDeliverability>.Parse(row.Field<string>("Deliverability"));
        _offshore = row.Field<string>("Offshore");
        HasCurve = row.Field<bool>("HasCurve");
        HasVolatility = row.Field<bool>("HasVolatility");
        IsPreciousMetal = row.Field<bool>("IsPreciousMetal");
    }

    static Currency[] Currencies => StaticData.GetCached(() =>
        StaticData.GetTable(eStaticDataType.Currencies, "CurrencyDefaults").Rows.Select(r => new Currency(r)).ToArray());

    public static FrozenOrderedSet<Currency> All => Currencies.ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllNames => Currencies.Select(c => c.Name).ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllDeliverableNames => Currencies.Where(c => c.Deliverability == eDeliverability.Deliverable).Select(c => c.Name).ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllDeliverablePlusOnshoreCurrencyNames => Currencies.Where(c => c.Deliverability is eDeliverability.Deliverable or eDeliverability.Onshore).Select(c => c.Name).ToFrozenOrderedSet();
    public static FrozenOrderedSet<Currency> AllWithVolatility => Currencies.Where(c => c.HasVolatility).ToFrozenOrderedSet();

    public static Currency USD => Get(nameof(USD));
    public static Currency EUR => Get(nameof(EUR));
    public static Currency GBP => Get(nameof(GBP));
    public static Currency CHF => Get(nameof(CHF));
    /// <summary>
    /// BRL, which the leg defaults compare currencies with: when the static data holds none, a currency of that
    /// code that equals none of them, so that the comparisons are false.
    /// </summary>
    public static Currency BRL => TryGet(nameof(BRL)) ?? _brlNotInStaticData;

    static readonly Currency _brlNotInStaticData = new(nameof(BRL));

    public static Currency? TryGet(string? name) => Currencies.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
    public static Currency Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"Unknown currency {name}");
    public static Currency Parse(string name) => Get(name);
    public static bool Exists(string? name) => TryGet(name) is not null;

    /// <summary>
    /// A deal on this currency may pay in c when c is this currency, or a deliverable currency
    /// with a curve whose FX pair with this one has volatilities (for the quanto correlation).
    /// </summary>
    public bool IsValidQuantoCurrency(Currency c) =>
        c == this || (c.Deliverability == eDeliverability.Deliverable && c.HasCurve && FX.TryGet(this, c)?.HasVolatility == true);

    /// <summary>
    /// CDS trade in this currency settle on its calendar, JPY ones on Tokyo's.
    /// </summary>
    public Calendar GetCDSCalendar(DateTime date) => Name == "JPY" ? Calendar.JPTO : Calendar.WE;

    /// <summary>
    /// A CDS settles three business days after the trade.
    /// </summary>
    public DateTime GetCDSSettlementDate(DateTime today) => GetCDSCalendar(today).AddGap(today, Period.Get("3B"));

    public override string ToString() => Name;
}
