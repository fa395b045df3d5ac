/*
 * Names payment methods, coded 1 through 15 without gaps; zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum ePaymentMethod
{
    CREST = 1,
    NSCC = 2,
    Euroclear = 3,
    Clearstream = 4,
    Cheque = 5,
    TelegraphicTransfer = 6,
    FedWire = 7,
    DebitCard = 8,
    DirectDebit = 9,
    DirectCredit = 10,
    CreditCard = 11,
    ACHDebit = 12,
    ACHCredit = 13,
    BPAY = 14,
    HighValueClearingSystem = 15
}
