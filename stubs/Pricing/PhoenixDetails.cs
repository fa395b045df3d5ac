// Stand-in for the pricing library (not held by this code base): the barriers of a phoenix deal on a date.
namespace MELVIFEN;

/// <summary>
/// The autocall and coupon barriers observed on a date.
/// </summary>
public sealed record PhoenixDetails(decimal AutoCallBarrier, decimal CouponBarrier);
