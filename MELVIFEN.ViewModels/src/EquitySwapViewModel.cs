namespace MELVIFEN.ViewModels;

/// <summary>
/// An equity swap: a return leg paying an equity's performance (its dividends included as its equity parameters
/// say) against a floating rate leg; the return leg is the reference leg, whose schedule the deal shows.
/// </summary>
public sealed class EquitySwapViewModel : DealMultiLegViewModel
{
    public EquitySwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Equity_Swap, parent, enableCalculations) { }
    public EquitySwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The reference leg: the return leg.
    /// </summary>
    public LegViewModel RefLeg => Legs[0];

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var returnLeg = AssetVarianceSwapViewModel.CreateAssetLeg(this, eSubType.IREquityPerformance, eType.Float, UserViewModel.Instance?.GetDefaultAsset(eAssetClass.EQ));
        returnLeg.Pay_Rec.SetValue(eBuySell.Buy);
        Legs.Add(returnLeg);
        Legs.Add(CreateLeg(eSubType.OIS, eType.Float, eBuySell.Sell));
        ApplyDefaults();
    }

    /// <summary>
    /// The legs as saved (their equity parameters with them); a return leg saved without equity parameters has them.
    /// </summary>
    protected override void InitLegs(DealDefinition dealDefinition)
    {
        base.InitLegs(dealDefinition);
        RefLeg.EquityParams ??= new() { Parent = RefLeg };
    }
}
