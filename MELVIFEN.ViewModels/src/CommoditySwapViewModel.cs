namespace MELVIFEN.ViewModels;

/// <summary>
/// A commodity swap: one commodity leg exchanging the average of the commodity's fixings against the fixed price
/// (its strike), the averaging as its commodity parameters say.
/// </summary>
public sealed class CommoditySwapViewModel : DealViewModel
{
    public CommoditySwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Commodity_Swap, parent, enableCalculations) { }
    public CommoditySwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new CommodityLegViewModel(this);
        leg.Family.SetValue(eFamily.CMDTYFwd);
        leg.SubType.SetValue(eSubType.ComFlow_);
        leg.Type.SetValue(eType.Forward);
        Legs.Add(leg);
        ApplyDefaults();
    }

    /// <inheritdoc/>
    protected override void InitLegs(DealDefinition dealDefinition)
    {
        foreach (var definition in dealDefinition.Legs)
        {
            var leg = new CommodityLegViewModel(this);
            leg.FromMELVIFENLeg(definition);
            Legs.Add(leg);
        }
        ApplyDefaults();
    }
}
