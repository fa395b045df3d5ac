// Stand-in for the pricing library (not held by this code base): the coupons' factory, with the members that
// the view models call.
namespace MELVIFEN;

/// <summary>
/// Makes the coupons of an asset leg.
/// </summary>
public static class CouponFactory
{
    /// <summary>
    /// A flow on the asset's price at the maturity.
    /// </summary>
    public static AssetCoupon CreateAssetCoupon(ePayOff payOff, AssetUnderlyingBase und, ICurrency? denominationCcy, eSettlement settlement, ICurrency? payCcy,
        DateTime maturity, double startFixing, double endFixing, DateTime payDate, Discounter? discounter = null, string? fixingRef = null) => new(payOff, und, maturity, 0);

    /// <summary>
    /// A flow on the asset's average price up to the maturity.
    /// </summary>
    public static AssetCoupon CreateAssetAverageCoupon(ePayOff payOff, AssetUnderlyingBase und, ICurrency? denominationCcy, eSettlement settlement, string? fixingRef,
        DateTime maturity, DateTime fixingEndDate, Calendar fixingCalendar, ICurrency? pay_currency, double startFixing, double endFixing, MELVIFENCommodityParams? commodityParams) => new(payOff, und, maturity, 0);

    public static VolatilityCoupon CreateVarianceCoupon(ePayOff payOff, AssetUnderlyingBase und, ICurrency? payCurrency, double startFixing, double endFixing,
        DateTime startDate, DateTime endDate, eBasis basis, bool useTradeDivs, string? observation) => new(payOff, und, true, startDate, endDate);

    public static VolatilityCoupon CreateVolatilityCoupon(ePayOff payOff, AssetUnderlyingBase und, ICurrency? payCurrency, double startFixing, double endFixing,
        DateTime startDate, DateTime endDate, eBasis basis, bool useTradeDivs, string? observation) => new(payOff, und, false, startDate, endDate);

    public static VolatilityCoupon CreateGammaCoupon(ePayOff payOff, AssetUnderlyingBase und, ICurrency? payCurrency, double startFixing, double endFixing,
        DateTime startDate, DateTime endDate, eBasis basis, bool useTradeDivs, string? observation) => new(payOff, und, true, startDate, endDate);
}
