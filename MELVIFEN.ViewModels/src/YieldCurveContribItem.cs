namespace MELVIFEN.ViewModels;

/// <summary>
/// A row of a contributed yield curve: a rate instrument, its tenor and its rate.
/// </summary>
public sealed class YieldCurveContribItem : CurveContribItem
{
    protected override eFormat Format => eFormat.Rate;
    protected override eFormat DiffFormat => eFormat.Bps;

    /// <summary>Creates a row with the specified values.</summary>
    public YieldCurveContribItem(YieldCurveContribViewModel parent, eInstrument instr, string tenor, decimal rate) : base(parent, instr, tenor, rate) => Build(false);

    internal override CurveContribItem ChangeTenor(string newTenor, DateTime asOfDate) =>
        new YieldCurveContribItem((YieldCurveContribViewModel)Parent, Enum<eInstrument>.Parse(Instrument), newTenor, 0);

    /// <summary>
    /// Rates are contributed by hand: no feed.
    /// </summary>
    protected override ILiveFeed? CreateLiveFeedInternal() => null;

    protected override GenericContribItem Copy() =>
        new YieldCurveContribItem((YieldCurveContribViewModel)Parent, Enum<eInstrument>.Parse(Instrument), Tenor, Value.Value);
}
