namespace MELVIFEN.ViewModels;

/// <summary>
/// A swaption: an option to enter a swap at its expiry.
/// </summary>
public sealed class SwaptionViewModel : OptionViewModel
{
    public SwaptionViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Swaption, parent, enableCalculations) { }
    public SwaptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg() => CreateLeg(eFamily.Swaption, eSubType.IRFloater, eType.PAYER);
}
