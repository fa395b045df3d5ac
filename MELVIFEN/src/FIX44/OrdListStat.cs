/*
 * Reports one order's status within a list: its IDs, fill quantities, status, rejection reason and
 * free text.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class OrdListStat: FIXBase
    {
        public string ClOrdID { get; set; }
        public string SecondaryClOrdID { get; set; }
        /// <summary>
        /// CumQty, LeavesQty, CxlQty and AvgPx are non-nullable decimals, so an unset value reads
        /// as 0m, the same as a real zero.
        /// </summary>
        public decimal CumQty { get; set; }
        public eOrdStatus OrdStatus { get; set; }
        public bool? WorkingIndicator { get; set; }
        public decimal LeavesQty { get; set; }
        public decimal CxlQty { get; set; }
        public decimal AvgPx { get; set; }
        public eOrdRejReason? OrdRejReason { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
    }
}
