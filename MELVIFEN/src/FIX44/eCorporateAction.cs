/*
 * Twenty-two corporate actions filling the negative range -100 down to -121, so a raw int n is a
 * member exactly when -121 <= n <= -100. Zero, the default of any variable of this type, lies
 * outside that range and matches no action.
 */
namespace MELVIFEN.FIX44
{
    public enum eCorporateAction : int
    {
        ExDividend = -100,
        ExDistribution = -101,
        ExRights = -102,
        New = -103,
        ExInterest = -104,
        CashDividend = -105,
        StockDividend = -106,
        NonIntegerStockSplit = -107,
        ReverseStockSplit = -108,
        StandardIntegerStockSplit = -109,
        PositionConsolidation = -110,
        LiquidationReorganization = -111,
        MergerReorganization = -112,
        RightsOffering = -113,
        ShareholderMeeting = -114,
        Spinoff = -115,
        TenderOffer = -116,
        Warrant = -117,
        SpecialAction = -118,
        SymbolConversion = -119,
        CUSIP = -120,
        LeapRollover = -121,
    }
}
