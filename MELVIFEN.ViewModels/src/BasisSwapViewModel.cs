namespace MELVIFEN.ViewModels;

/// <summary>
/// A basis swap: two floating legs of the same currency on two rates, the margin on the first.
/// </summary>
public sealed class BasisSwapViewModel : DealMultiLegViewModel
{
    public BasisSwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }
    public BasisSwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Basis_Swap, parent, enableCalculations) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        AddLegs(CreateLeg(eSubType.OIS, eType.Float, eBuySell.Buy), CreateLeg(eSubType.Libor, eType.Float, eBuySell.Sell));
    }
}
