namespace MELVIFEN.ViewModels;

/// <summary>
/// A non-deliverable swap: a swap of a non-deliverable currency settled in a deliverable one, the reference leg's.
/// </summary>
public sealed class NDSwapViewModel : DealMultiLegViewModel
{
    public NDSwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Non_Deliverable_Swap, parent, enableCalculations) { }
    public NDSwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The reference leg: the first.
    /// </summary>
    public LegViewModel RefLeg => Legs[0];

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var legs = new[] { CreateLeg(eSubType.IRFixed, eType.XCCY, eBuySell.Buy), CreateLeg(eSubType.OIS, eType.Float, eBuySell.Sell) };
        foreach (var leg in legs)
            leg.Family.SetValue(eFamily.Swap);
        AddLegs(legs);
    }
}
