/*
 * Eight discretion instructions numbered 0 to 7 without gaps; the default is
 * RelatedToDisplayedPrice.
 */
namespace MELVIFEN.FIX44
{
    public enum eDiscretionInst : int
    {
        RelatedToDisplayedPrice = 0,
        RelatedToMarketPrice = 1,
        RelatedToPrimaryPrice = 2,
        RelatedToLocalPrimaryPrice = 3,
        RelatedToMidpointPrice = 4,
        RelatedToLastTradePrice = 5,
        RelatedToVWAP = 6,
        AveragePriceGuarantee = 7,
    }
}
