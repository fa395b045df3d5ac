namespace MELVIFEN.ViewModels;

/// <summary>
/// A commodity swing: options to take delivery of a commodity on each day of a period, within its swing amounts (its
/// leg's swing parameters), the commodity's price taken as its commodity parameters say.
/// </summary>
public sealed class CommoditySwingViewModel : DealViewModel
{
    public CommoditySwingViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Commodity_Swing, parent, enableCalculations) { }
    public CommoditySwingViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new CommodityLegViewModel(this);
        leg.SwingParams = new() { Parent = leg };
        leg.Family.SetValue(eFamily.Flow);
        leg.SubType.SetValue(eSubType.PMCCommoditySwing);
        leg.Type.SetValue(eType.OptionFlow);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
