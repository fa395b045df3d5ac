namespace MELVIFEN.ViewModels;

/// <summary>
/// A non-deliverable cross-currency swap: settled in the reference leg's deliverable currency.
/// </summary>
public sealed class NDXccySwapViewModel : DealMultiLegViewModel
{
    public NDXccySwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Non_Deliverable_Xccy_Swap, parent, enableCalculations) { }
    public NDXccySwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The reference leg: the first.
    /// </summary>
    public LegViewModel RefLeg => Legs[0];

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var legs = new[] { CreateLeg(eSubType.IRFixed, eType.XCCY, eBuySell.Buy), CreateLeg(eSubType.OIS, eType.Float, eBuySell.Sell) };
        foreach (var leg in legs)
            leg.Family.SetValue(eFamily.Xccy);
        AddLegs(legs);
    }
}
