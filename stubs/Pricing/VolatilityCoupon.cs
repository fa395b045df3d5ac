// Stand-in for the pricing library (not held by this code base): the coupon of a variance, volatility or gamma
// swap, with the members that the view models call.
namespace MELVIFEN;

/// <summary>
/// A flow on the realised volatility of an asset between two dates: its forward is the asset's at-the-money
/// volatility (the first quote of its volatility's first table), squared for a variance or gamma swap.
/// </summary>
public sealed class VolatilityCoupon(ePayOff payOff, AssetUnderlyingBase und, bool squared, DateTime startDate, DateTime endDate) : Coupon(payOff, 0)
{
    public AssetUnderlyingBase Und { get; } = und;
    public DateTime StartDate { get; } = startDate;
    public DateTime EndDate { get; } = endDate;

    public override double GetForward(Market market, PricingParams pricingParams)
    {
        var vol = market.GetRawMarketData(Und.VolatilityId).Data.Tables[0].Rows[0].Field<double>(1);
        return squared ? vol * vol : vol;
    }
}
