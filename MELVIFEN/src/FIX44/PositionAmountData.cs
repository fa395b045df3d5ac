/*
 * One position amount entry: a string type code, a decimal amount and its currency.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class PositionAmountData : FIXBase
    {
        public string PosAmtType { get; set; } // String
        public decimal? PosAmt { get; set; } // Price
        public string PositionCurrency { get; set; } // String
    }
}
