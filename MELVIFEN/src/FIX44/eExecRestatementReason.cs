/*
 * Restatement reasons numbered 0 to 11, plus Other at 99. The default is GTCorporateAction, so an
 * unset reason reads as that one.
 */
namespace MELVIFEN.FIX44
{
    public enum eExecRestatementReason : int
    {
        GTCorporateAction = 0,
        GTRenewal = 1,
        VerbalChange = 2,
        RepricingOfOrder = 3,
        BrokerOption = 4,
        PartialDeclineOfOrderQty = 5,
        CancelOnTradingHalt = 6,
        CancelOnSystemFailure = 7,
        Market = 8,
        Canceled = 9,
        WarehouseRecap = 10,
        PegRefresh = 11,
        Other = 99,
    }
}
