/*
 * Peg settings for an order: an optional offset value; six enum fields giving the peg's price
 * type, move, offset type, limit, rounding and scope; and four strings naming the security pegged
 * to.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class PegInstructions : FIXBase
    {
        public decimal? PegOffsetValue { get; set; } // Decimal
        public ePegPriceType? PegPriceType { get; set; } // CharEnum
        public ePegMoveType? PegMoveType { get; set; } // CharEnum
        public ePegOffsetType? PegOffsetType { get; set; } // CharEnum
        public ePegLimitType? PegLimitType { get; set; } // CharEnum
        public ePegRoundDirection? PegRoundDirection { get; set; } // CharEnum
        public ePegScope? PegScope { get; set; } // CharEnum
        public string PegSecurityIDSource { get; set; } // String
        public string PegSecurityID { get; set; } // String
        public string PegSymbol { get; set; } // String
        public string PegSecurityDesc { get; set; } // String
    }
}
