/*
 * Settlement methods for ORE XML, serialized under their member names.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum settlementMethod
    {
        PhysicalOTC,

        PhysicalCleared,

        CollateralizedCashPrice,

        ParYieldCurve,
    }
}
