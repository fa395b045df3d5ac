namespace MELVIFEN.ViewModels;

/// <summary>
/// A bond future: a future on a bond future type, its one leg.
/// </summary>
public sealed class BondFutureViewModel : DealViewModel
{
    public BondFutureViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Bond_Future, parent, enableCalculations) { }
    public BondFutureViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The bond future type, its leg's underlying.
    /// </summary>
    public BindableUnderlying Underlying => Legs[0].Underlying;

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.Cashflow);
        leg.SubType.SetValue(eSubType.BondFuture);
        leg.Type.SetValue(eType.BondFuture);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
