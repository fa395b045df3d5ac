/*
 * Sub-period coupon types for ORE XML, serialized by member name.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum subPeriodsCouponType
    {
        Compounding,

        Averaging,
    }
}
