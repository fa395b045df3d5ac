/*
 * Groups commission amount, its type, its currency and the fund renewal waiver code; every field
 * is optional.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class CommissionData : FIXBase
    {
        public decimal? Commission { get; set; } // Decimal
        public eCommType? CommType { get; set; } // CharEnum
        public string CommCurrency { get; set; } // String
        public eFundRenewWaiv? FundRenewWaiv { get; set; } // CharEnum
    }
}
