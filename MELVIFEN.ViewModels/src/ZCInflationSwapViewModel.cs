namespace MELVIFEN.ViewModels;

/// <summary>
/// A zero-coupon inflation swap: the inflation leg and the fixed leg, which copies its hidden fields and whose rate
/// defaults to the implied zero-coupon rate.
/// </summary>
public sealed class ZCInflationSwapViewModel : DealMultiLegViewModel
{
    public ZCInflationSwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.ZC_Inflation_Swap, parent, enableCalculations) { }
    public ZCInflationSwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The fields of the fixed leg that copy the inflation leg's.
    /// </summary>
    public static readonly IReadOnlySet<string> HiddenPropertiesToCopy = FrozenOrderedSet.Create("Notional", "Notional_CCY", "Start_Date", "End_Date", "Calendar");

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var inflation = CreateLeg(eSubType.Inflation, eType.Inflation, eBuySell.Buy);
        inflation.Family.SetValue(eFamily.Inflation);
        var fixedLeg = CreateLeg(eSubType.IRFixed, eType.ZCSwap, eBuySell.Sell);
        fixedLeg.Family.SetValue(eFamily.Inflation);
        Legs.Add(inflation);
        Legs.Add(fixedLeg);
        ApplyDefaults();
    }

    /// <summary>
    /// A measure of the swap: the zero-coupon rate that the inflation leg implies (its forward index ratio
    /// annualised on the index's basis), or its price.
    /// </summary>
    public double CalculateChartMeasure(eChartMeasure measure, Market market, PricingParams pricingParams)
    {
        var leg = Legs[0];
        if (measure == eChartMeasure.Price)
            return Legs.Sum(l => l.CalculatePrice(market, pricingParams));
        var index = (InflationIndex)leg.Underlying.Und!;
        var coupon = new ZCInflationCoupon(ePayOff.Forward, index, leg.Start_Date.Date, leg.End_Date.Date, leg.Fixing_Gap_, 0, 0, leg.Interpolated_Fixing_ ?? index.Interpolation);
        var yearFraction = index.ZCRateBasis.BasisValue(leg.Start_Date.Date, leg.End_Date.Date);
        return Math.Pow(coupon.GetForward(market, pricingParams), 1.0 / yearFraction) - 1.0;
    }
}
