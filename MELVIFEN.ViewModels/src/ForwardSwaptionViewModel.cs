namespace MELVIFEN.ViewModels;

/// <summary>
/// A forward swaption: a swaption whose strike is set at a later date, on the forward swap rate then.
/// </summary>
public sealed class ForwardSwaptionViewModel : OptionViewModel
{
    public ForwardSwaptionViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Forward_Swaption, parent, enableCalculations) { }
    public ForwardSwaptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg()
    {
        var leg = CreateLeg(eFamily.Swaption, eSubType.IRFloater, eType.PAYER);
        leg.ForwardStartingParams.IsForwardStart.SetValue(true);
        leg.ForwardStartingParams.StrikeRef.SetValue(eSpotForward.Forward);
        return leg;
    }
}
