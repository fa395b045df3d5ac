namespace MELVIFEN.ViewModels;

/// <summary>
/// A cap or a floor: one floating leg of cap/floor type on the main currency's long cap/floor rate (else its main
/// swap curve), struck at the money.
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
        leg.SubType.SetValue(eSubType.IRFloater);
        leg.Type.SetValue(eType.CAP);
        if (Main_CCY.Value is { } ccy)
            leg.Underlying.SetValue((ccy.GetLongCfUnderlying(SynchronizedMarket) ?? ccy.GetMainSwapCurve(SynchronizedMarket)).Name);
        leg.Notional_Exchange.SetValue(eNotionalExchange.None);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
