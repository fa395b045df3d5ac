namespace MELVIFEN.ViewModels;

/// <summary>
/// A row of a contributed credit curve: a CDS (or CDS index), its tenor and its par spread.
/// </summary>
public sealed class CreditCurveContribItem : CurveContribItem
{
    protected override eFormat Format => eFormat.Spread;
    protected override eFormat DiffFormat => eFormat.Spread;

    /// <summary>Creates a row with the specified values.</summary>
    public CreditCurveContribItem(CreditCurveContribViewModel parent, eInstrument instr, string tenor, decimal spread) : base(parent, instr, tenor, spread) => Build(false);

    internal override CurveContribItem ChangeTenor(string newTenor, DateTime asOfDate) =>
        new CreditCurveContribItem((CreditCurveContribViewModel)Parent, Enum<eInstrument>.Parse(Instrument), newTenor, 0);

    /// <summary>
    /// Spreads are contributed by hand: no feed.
    /// </summary>
    protected override ILiveFeed? CreateLiveFeedInternal() => null;

    protected override GenericContribItem Copy() =>
        new CreditCurveContribItem((CreditCurveContribViewModel)Parent, Enum<eInstrument>.Parse(Instrument), Tenor, Value.Value);
}
