/*
 * Holds discretion settings for an order: one optional decimal offset and six optional enum fields
 * covering instruction, move, offset and limit type, rounding direction and scope.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class DiscretionInstructions : FIXBase
    {
        public eDiscretionInst? DiscretionInst { get; set; } // CharEnum
        public decimal? DiscretionOffsetValue { get; set; } // Decimal
        public eDiscretionMoveType? DiscretionMoveType { get; set; } // CharEnum
        public eDiscretionOffsetType? DiscretionOffsetType { get; set; } // CharEnum
        public eDiscretionLimitType? DiscretionLimitType { get; set; } // CharEnum
        public eDiscretionRoundDirection? DiscretionRoundDirection { get; set; } // CharEnum
        public eDiscretionScope? DiscretionScope { get; set; } // CharEnum
    }
}
