namespace MELVIFEN.Data;

/// <summary>
/// The phoenix (autocall) feature of an exotic deal.
/// </summary>
public sealed class MELVIFENPhoenix : MELVIFENSerializableBase
{
    /// <summary>
    /// The legs that pay the coupons, by their numbers from 1 ("2,3").
    /// </summary>
    public string CouponLegs { get; set; }
}
