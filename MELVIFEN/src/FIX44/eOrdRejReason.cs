/*
 * Names order rejection reasons 0 through 15, then 18 and 99; the default, zero, is BrokerCredit.
 */
namespace MELVIFEN.FIX44;

public enum eOrdRejReason
{
    BrokerCredit = 0,
    UnknownSymbol = 1,
    ExchangeClosed = 2,
    OrderExceedsLimit= 3,
    TooLateToEnter = 4,
    UnknownOrder = 5,
    DuplicateOrder = 6,
    DuplicateOfAVerballyCommunicatedOrder = 7,
    StaleOrder = 8,
    TradeAlongRequired = 9,
    InvalidInvestorID = 10,
    UnsupportedOrderCharacteristic = 11,
    SurveillanceOption = 12,
    IncorrectQuantity = 13,
    IncorrectAllocatedQuantity = 14,
    UnknownAccount = 15,
    /// <summary>
    /// Values 16 and 17 have no name, so Enum.IsDefined rejects them.
    /// </summary>
    InvalidPriceIncrement = 18,
    Other = 99
}
