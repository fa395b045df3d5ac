/*
 * Four bid trade types as negative ints; zero belongs to none of them.
 */
namespace MELVIFEN.FIX44
{
    public enum eBidTradeType : int
    {
        Agency = -100,
        VWAPGuarantee = -106,
        GuaranteedClose = -109,
        RiskTrade = -117,
    }
}
