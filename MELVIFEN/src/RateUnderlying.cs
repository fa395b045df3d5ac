using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// An interest rate index (an IBOR, an overnight rate, a CMS...), from the static data
/// (eStaticDataType.Underlyings, "Rates": Name, Ccy, Type, Tenor, Calendar, FixingCalendar,
/// FixingGap, FamilyName, IsRegular, HasCurve, BloombergTicker).
/// </summary>
public sealed class RateUnderlying : UnderlyingBase, IHasCurrency, IRateOrSpread
{
    public Currency Ccy { get; }
    public eRateType Type { get; }
    public Period Tenor { get; }
    public override Calendar Calendar => Calendar.Get(_calendar);
    public Calendar FixingCalendar => Calendar.Get(_fixingCalendar);
    /// <summary>
    /// Business days from a fixing to the start of the period it fixes.
    /// </summary>
    public Period FixingGap { get; }
    public string FamilyName { get; }
    public bool IsRegular { get; }
    public bool HasCurve { get; }
    public string BloombergTicker { get; }
    /// <summary>
    /// The 28-day Mexican TIIE, whose periods run in weeks.
    /// </summary>
    public bool IsMXN28D => Ccy.Name == "MXN" && Tenor == Period._28D;
    /// <summary>
    /// The market data of its yield curve, named after the rate.
    /// </summary>
    public MarketDataId YieldCurveId => new(eMarketDataType.Yield_Curve, Name);

    /// <summary>
    /// How its dates roll, its payments' lag, its floating and fixed legs' frequencies and the fixed legs' basis.
    /// </summary>
    public eRoll Roll => eRoll.ModFoll;
    public Period PaymentGap => Type == eRateType.OIS ? Period._2B : Period._0B;
    public Period FloatFrequency => Type == eRateType.OIS ? Period._1Y : Tenor;
    public Period FixedFrequency => Period._1Y;
    public eBasis FixedBasis => Type == eRateType.OIS ? eBasis.MM : eBasis.BB;
    /// <summary>
    /// The name the ISDA definitions give its fixing: its own.
    /// </summary>
    public string IsdaName => Name;
    public FrozenOrderedSet<string> IsdaNames => FrozenOrderedSet.Create(IsdaName);

    /// <summary>
    /// The CMS rate of its currency (of one year at most when shortTerm), or null when none.
    /// </summary>
    public RateUnderlying? TryGetCMSFamily(bool shortTerm) =>
        GetAll(r => r.Ccy == Ccy && r.Type.IsCMSorCMT()).OrderBy(r => shortTerm ? r.Tenor.ToYearFraction() : -r.Tenor.ToYearFraction()).FirstOrDefault();

    /// <summary>
    /// The expiry date of a swaption on it: the tenor from the pricing date, moved to the next business day of
    /// its currency's expiry calendar.
    /// </summary>
    public DateTime GetSwaptionExpiry(DateTime pricingDate, Tenor expiry) => Ccy.ExpiryCalendar.DateAdjust(expiry.GetDate(pricingDate), eRoll.Following);

    readonly string _calendar;
    readonly string _fixingCalendar;

    RateUnderlying(ImmutableDataRow row) : base((string)row[0])
    {
        Ccy = Currency.Get(row.Field<string>("Ccy"));
        Type = Enum<eRateType>.Parse(row.Field<string>("Type"));
        Tenor = Period.Get(row.Field<string>("Tenor"));
        _calendar = row.Field<string>("Calendar");
        _fixingCalendar = row.Field<string>("FixingCalendar");
        FixingGap = Period.Get(row.Field<string>("FixingGap"));
        FamilyName = row.Field<string>("FamilyName");
        IsRegular = row.Field<bool>("IsRegular");
        HasCurve = row.Field<bool>("HasCurve");
        BloombergTicker = row.Field<string>("BloombergTicker");
    }

    static RateUnderlying[] All => StaticData.GetCached(() => StaticData.GetTable(eStaticDataType.Underlyings, "Rates").Rows.Select(r => new RateUnderlying(r)).ToArray());

    public static RateUnderlying BRLOIS => Get(nameof(BRLOIS));
    public static FrozenOrderedSet<string> AllOISs => GetAll(r => r.Type == eRateType.OIS).Select(r => r.Name).ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllIBORs => GetAll(r => r.Type == eRateType.IBOR).Select(r => r.Name).ToFrozenOrderedSet();

    public static IEnumerable<RateUnderlying> GetAll(Func<RateUnderlying, bool> predicate) => All.Where(predicate);
    public static RateUnderlying? TryGet(string? name) => All.FirstOrDefault(r => r.Name == name);
    /// <summary>
    /// The rate of a currency, kind and tenor (the standard kind: an IBOR or term rate), with a curve when
    /// withCurve; null when none.
    /// </summary>
    public static RateUnderlying? TryGet(Currency ccy, eRateType type, Period tenor, bool withCurve) =>
        All.FirstOrDefault(r => r.Ccy == ccy && (type == eRateType.Standard ? r.Type.IsIBOROrTermRate() : r.Type == type) && r.Tenor == tenor && (!withCurve || r.HasCurve));
    public static RateUnderlying Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"Unknown rate {name}");
    public static RateUnderlying? TryGetFromBloombergTicker(string? ticker) =>
        All.FirstOrDefault(r => !string.IsNullOrEmpty(r.BloombergTicker) && string.Equals(r.BloombergTicker, ticker, StringComparison.OrdinalIgnoreCase));

    public override Currency GetCurrency() => Ccy;
}
