namespace MELVIFEN.ViewModels;

/// <summary>
/// An option on a commodity swap.
/// </summary>
public sealed class CommoditySwaptionViewModel : OptionViewModel
{
    public CommoditySwaptionViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Commodity_Swaption, parent, enableCalculations) { }
    public CommoditySwaptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg() => CreateLeg(eFamily.Swaption, eSubType.CommodityLocked, eType.PAYER);
}
