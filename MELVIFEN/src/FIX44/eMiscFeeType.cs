/*
 * Names fee kinds, coded 1 through 14; there is no zero member, so the default is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eMiscFeeType
{
    Regulatory = 1,
    Tax = 2,
    LocalCommission = 3,
    ExchangeFees = 4,
    Stamp = 5,
    Levy = 6,
    Other = 7,
    Markup = 8,
    ConsumptionTax = 9,
    PerTransaction = 10,
    Conversion = 11,
    Agent = 12,
    TransferFee = 13,
    SecurityLending = 14
}
