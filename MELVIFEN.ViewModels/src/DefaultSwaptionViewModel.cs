namespace MELVIFEN.ViewModels;

/// <summary>
/// A default swaption: an option to buy or sell protection on a reference entity (its coupon the margin, its
/// fixed recovery the barrier) at its expiry.
/// </summary>
public sealed class DefaultSwaptionViewModel : OptionViewModel
{
    public DefaultSwaptionViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Default_Swaption, parent, enableCalculations) { }
    public DefaultSwaptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg() => CreateLeg(eFamily.CSO, eSubType.CDS, eType.PAYER);
}
