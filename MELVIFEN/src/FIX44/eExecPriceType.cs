/*
 * Execution price types as negative ints with gaps between -101 and -118; zero and skipped values
 * such as -105 are not members.
 */
namespace MELVIFEN.FIX44
{
    public enum eExecPriceType : int
    {
        BidPrice = -101,
        CreationPrice = -102,
        CreationPricePlusAdjustmentPercent = -103,
        CreationPricePlusAdjustmentAmount = -104,
        OfferPrice = -114,
        OfferPriceMinusAdjustmentPercent = -115,
        OfferPriceMinusAdjustmentAmount = -116,
        SinglePrice = -118,
    }
}
