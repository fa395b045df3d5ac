namespace MELVIFEN.ViewModels;

/// <summary>
/// An option on a bond.
/// </summary>
public sealed class BondOptionViewModel : OptionViewModel
{
    public BondOptionViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Bond_Option, parent, enableCalculations) { }
    public BondOptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg() => CreateLeg(eFamily.Flow, eSubType.FuturesBond, eType.Float);
}
