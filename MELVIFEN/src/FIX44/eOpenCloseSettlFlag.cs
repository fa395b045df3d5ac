/*
 * Names settlement flag codes 0 to 5; the default is DailyOpen.
 */
namespace MELVIFEN.FIX44;

public enum eOpenCloseSettlFlag
{
    DailyOpen = 0,
    SessionOpen = 1,
    DeliverySettlementEntry = 2,
    ExpectedEntry = 3,
    EntryFromPreviousBusinessDay = 4,
    TheoreticalPriceValue = 5
}
