namespace MELVIFEN.ViewModels;

/// <summary>
/// A single-look spread option: an option on a rate index (such as the spread of two rates) fixed once at expiry, then its premium leg.
/// </summary>
public sealed class SingleLookSpreadOptionViewModel : OptionViewModel
{
    public SingleLookSpreadOptionViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.SingleLookSpreadOption, parent, enableCalculations) { }
    public SingleLookSpreadOptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg() => CreateLeg(eFamily.Flow, eSubType.IRIndex, eType.Call);
}
