// Stand-in for the pricing library (not held by this code base): the coupon of an FX correlation swap, with the
// members that the view models call.
namespace MELVIFEN;

/// <summary>
/// A flow on the realised correlation of the pairs of an FX basket: its forward is the market's correlation of its
/// first two pairs (the Correlation data named after the basket, its first table's first quote).
/// </summary>
public sealed class FXCorrelationCoupon(FXBasket und, double startFixing, double endFixing, DateTime startDate, DateTime endDate, eBasis basis, bool useTradeDivs, string? observation) : Coupon(ePayOff.Forward, 0)
{
    public FXBasket Und { get; } = und;

    public override double GetForward(Market market, PricingParams pricingParams) =>
        market.GetRawMarketData(new MarketDataId(eMarketDataType.Correlation, Und.Name)).Data.Tables[0].Rows[0].Field<double>(1);
}
