// Stand-in for the pricing library (not held by this code base): what an autocall clause applies on a roll date.
namespace MELVIFEN;

/// <summary>
/// The bonus coupon paid if the deal stops on the date, and the knock-out barrier observed then.
/// </summary>
public sealed record AutoCallDetails(decimal BonusCoupon, decimal? KnockOutBarrier);
