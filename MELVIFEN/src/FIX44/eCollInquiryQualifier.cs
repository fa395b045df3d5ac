/*
 * Eight qualifiers numbered 0 to 7 without gaps; an unset value reads as TradeDate.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollInquiryQualifier : int
    {
        TradeDate = 0,
        GCInstrument = 1,
        CollateralInstrument = 2,
        SubstitutionEligible = 3,
        NotAssigned = 4,
        PartiallyAssigned = 5,
        FullyAssigned = 6,
        OutstandingTrades = 7,
    }
}
