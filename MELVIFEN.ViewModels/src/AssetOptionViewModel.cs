namespace MELVIFEN.ViewModels;

/// <summary>
/// An option on an asset (FX pair, equity, commodity, crypto currency).
/// </summary>
public sealed class AssetOptionViewModel : OptionViewModel
{
    public AssetOptionViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public AssetOptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg() => CreateLeg(eFamily.Flow, eSubType.IRCommodity, eType.Call);
}
