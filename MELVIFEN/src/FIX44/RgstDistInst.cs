/*
 * Describes one distribution instruction: the payment method, percentage and currency, and the
 * cash-distribution agent, account and payment reference details. Every field is an optional
 * string or nullable value.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class RgstDistInst: FIXBase
    {
        public eDistribPaymentMethod? DistribPaymentMethod { get; set; }
        public decimal? DistribPercentage { get; set; }
        public string CashDistribCurr { get; set; }
        public string CashDistribAgentName { get; set; }
        public string CashDistribAgentCode { get; set; }
        public string CashDistribAgentAcctNumber { get; set; }
        public string CashDistribPayRef { get; set; }
        public string CashDistribAgentAcctName { get; set; }
    }
}
