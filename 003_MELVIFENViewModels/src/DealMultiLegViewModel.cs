namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal of several legs, each edited on its own (swaps, multi-leg deals): a new swap gets a fixed leg and a
/// floating leg on the standard rate of the currency (the OIS sub-type, as the legs' defaults name it); a new
/// multi-leg deal, one fixed leg.
/// </summary>
public class DealMultiLegViewModel : DealViewModel
{
    public DealMultiLegViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }

    public DealMultiLegViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        Legs.Add(CreateLeg(eSubType.IRFixed, eType.IRS, eBuySell.Buy));
        if (Type != eDealType.Multi_Leg)
            Legs.Add(CreateLeg(eSubType.OIS, eType.Float, eBuySell.Sell));
        ApplyDefaults();
    }

    /// <summary>
    /// A swap leg of the sub-type and type, paid or received.
    /// </summary>
    protected LegViewModel CreateLeg(eSubType subType, eType type, eBuySell payRec)
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.Leg);
        leg.SubType.SetValue(subType);
        leg.Type.SetValue(type);
        leg.Pay_Rec.SetValue(payRec);
        return leg;
    }

    /// <summary>
    /// The fields that all the legs hold at the same value.
    /// </summary>
    public IEnumerable<string> GetCommonLegProperties() =>
        LegViewModel.AllProperties.Where(p => Legs.Select(l => l.GetProperty(p).GetValue()).Distinct().Count() == 1);
}
