namespace MELVIFEN.ViewModels;

/// <summary>
/// A cap or a floor: one floating leg of cap/floor type on a rate, struck at the forward.
/// </summary>
public sealed class CapFloorViewModel : DealViewModel
{
    public CapFloorViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }
    public CapFloorViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.CapFloor, parent, enableCalculations) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.Leg);
        leg.SubType.SetValue(eSubType.OIS);
        leg.Type.SetValue(eType.CAP);
        leg.Notional_Exchange.SetValue(eNotionalExchange.None);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
