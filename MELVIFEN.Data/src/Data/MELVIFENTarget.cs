namespace MELVIFEN.Data;

/// <summary>
/// The target redemption feature of an exotic deal.
/// </summary>
public sealed class MELVIFENTarget : MELVIFENSerializableBase
{
    /// <summary>
    /// The legs that pay the coupons, by their numbers from 1 ("2,3").
    /// </summary>
    public string CouponLegs { get; set; }
}
