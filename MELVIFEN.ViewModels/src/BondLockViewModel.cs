namespace MELVIFEN.ViewModels;

/// <summary>
/// A bond lock: a forward on a bond's price or yield.
/// </summary>
public sealed class BondLockViewModel : DealViewModel
{
    public BondLockViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Bond_Lock, parent, enableCalculations) { }
    public BondLockViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.Flow);
        leg.SubType.SetValue(eSubType.BondLock);
        leg.Type.SetValue(eType.Forward);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
