/*
 * One regulatory timestamp entry: a UtcTimeStamp with its type and origin, plus desk type, desk
 * type source and desk order handling codes as integer-backed enums.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class TrdRegTimestamps : FIXBase
    {
        public UtcTimeStamp TrdRegTimestamp { get; set; } // UTCTimestamp
        public eTrdRegTimestampType? TrdRegTimestampType { get; set; } // IntEnum
        public string TrdRegTimestampOrigin { get; set; } // String
        public eDeskType? DeskType { get; set; } // IntEnum
        public eDeskTypeSource? DeskTypeSource { get; set; } // IntEnum
        public eDeskOrderHandlingInst? DeskOrderHandlingInst { get; set; } // IntEnum
    }
}
