/*
 * Describes one miscellaneous fee: its amount, currency, type and basis, each optional and null
 * when not given.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class MiscFees: FIXBase
    {
        public decimal? MiscFeeAmt { get; set; }
        public string MiscFeeCurr { get; set; }
        public eMiscFeeType? MiscFeeType { get; set; }
        public eMiscFeeBasis? MiscFeeBasis { get; set; }
    }
}
