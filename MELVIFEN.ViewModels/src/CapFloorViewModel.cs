namespace MELVIFEN.ViewModels;

/// <summary>
/// A cap or a floor: one floating leg of cap/floor type on the main currency's long cap/floor rate (else its main
/// swap curve), struck at the money, then its premium leg (as an option's).
/// </summary>
public sealed class CapFloorViewModel : OptionViewModel
{
    public CapFloorViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }
    public CapFloorViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.CapFloor, parent, enableCalculations) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg()
    {
        var leg = CreateLeg(eFamily.Leg, eSubType.IRFloater, eType.CAP);
        if (Main_CCY.Value is { } ccy)
            leg.Underlying.SetValue((ccy.GetLongCfUnderlying(SynchronizedMarket) ?? ccy.GetMainSwapCurve(SynchronizedMarket)).Name);
        leg.Notional_Exchange.SetValue(eNotionalExchange.None);
        return leg;
    }
}
