/*
 * Settlement types for ORE XML, where Physical is 0 and Cash is 1, unlike FpML's
 * SettlementTypeEnum, where Cash is 0.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum settlementType
    {
        Physical,

        Cash,
    }
}
