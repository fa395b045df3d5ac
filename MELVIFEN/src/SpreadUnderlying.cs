using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// The spread of two rates of one currency, Und1 minus Und2, from the static data
/// (eStaticDataType.Underlyings, "Spreads": Name, Und1, Und2); unlisted, "Und1-Und2".
/// </summary>
public sealed class SpreadUnderlying : UnderlyingBase, IHasCurrency, IRateOrSpread
{
    public RateUnderlying Und1 { get; }
    public RateUnderlying Und2 { get; }
    public Currency Ccy => Und1.Ccy;
    public override Calendar Calendar => Calendar.Union(Und1.Calendar, Und2.Calendar);
    public Calendar FixingCalendar => Calendar.Union(Und1.FixingCalendar, Und2.FixingCalendar);
    public Period FixingGap => Und1.FixingGap;
    public Period PaymentGap => Und1.PaymentGap;
    public eRoll Roll => Und1.Roll;

    SpreadUnderlying(string name, RateUnderlying und1, RateUnderlying und2) : base(name)
    {
        Und1 = und1;
        Und2 = und2;
    }

    static SpreadUnderlying[] All => StaticData.GetCached(() => StaticData.GetTable(eStaticDataType.Underlyings, "Spreads").Rows
        .Select(r => new SpreadUnderlying((string)r[0], RateUnderlying.Get(r.Field<string>("Und1")), RateUnderlying.Get(r.Field<string>("Und2")))).ToArray());

    public static FrozenOrderedSet<string> AllNames => All.Select(s => s.Name).ToFrozenOrderedSet();

    public static SpreadUnderlying? TryGet(string? name) =>
        All.FirstOrDefault(s => s.Name == name)
        ?? (name?.Split('-') is [var n1, var n2] && RateUnderlying.TryGet(n1) is { } und1 && RateUnderlying.TryGet(n2) is { } und2 ? new SpreadUnderlying(name, und1, und2) : null);

    /// <summary>
    /// The listed spread of the currency between its rates of tenors tenor1 and tenor2 (CMS10Y
    /// against CMS2Y).
    /// </summary>
    public static SpreadUnderlying? TryGet(Currency ccy, Period tenor1, Period tenor2) =>
        All.FirstOrDefault(s => s.Ccy == ccy && s.Und1.Tenor == tenor1 && s.Und2.Tenor == tenor2);

    public override Currency GetCurrency() => Ccy;

    /// <summary>
    /// The spread of the tenors of its two rates (10Y 2Y for CMS10Y-CMS2Y).
    /// </summary>
    public PeriodSpread ToPeriodSpread() => new(Und1.Tenor, Und2.Tenor);
}
