// Stand-in for the pricing library (not held by this code base): a coupon on an asset's price, with the members
// that the view models call.
namespace MELVIFEN;

/// <summary>
/// A flow on an asset's price at a date (or its average up to it): its forward is the FX forward of a pair, or the
/// spot carried on the discount curve of the asset's currency.
/// </summary>
public sealed class AssetCoupon(ePayOff payOff, AssetUnderlyingBase und, DateTime maturity, double strike) : Coupon(payOff, strike)
{
    public AssetUnderlyingBase Und { get; } = und;
    public DateTime Maturity { get; } = maturity;

    public override double GetForward(Market market, PricingParams pricingParams) => Und is FX fx
        ? market.GetFXForward(fx, Maturity)
        : market.GetSpot(Und) / Discounter.GetDiscountFactor(market, Und.Ccy.GetDiscountCurve(market), Maturity);

    public override IEnumerable<MarketDataId> GetRequiredMarketData(Market market, PricingParams pricingParams) =>
        [Market.GetSpotId(Und)];
}
