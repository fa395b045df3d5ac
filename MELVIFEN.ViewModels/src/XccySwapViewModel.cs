namespace MELVIFEN.ViewModels;

/// <summary>
/// A cross-currency swap: a leg in each currency, exchanging notionals; the reference leg is the one the other is priced against.
/// </summary>
public sealed class XccySwapViewModel : DealMultiLegViewModel
{
    public XccySwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Cross_Currency_Swap, parent, enableCalculations) { }
    public XccySwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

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
