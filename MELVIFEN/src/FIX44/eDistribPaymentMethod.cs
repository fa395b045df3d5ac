/*
 * Twelve payment methods numbered 1 to 12 without gaps; an unset value, 0, matches none of them.
 */
namespace MELVIFEN.FIX44
{
    public enum eDistribPaymentMethod : int
    {
        CREST = 1,
        NSCC = 2,
        Euroclear = 3,
        Clearstream = 4,
        Cheque = 5,
        TelegraphicTransfer = 6,
        FedWire = 7,
        DirectCredit = 8,
        ACHCredit = 9,
        BPAY = 10,
        HighValueClearingSystemHVACS = 11,
        ReinvestInFund = 12,
    }
}
