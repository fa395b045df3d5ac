/*
 * Carries one required entry type, which holds the enum's zero value if never set.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class MDReq: FIXBase
    {
        public eMDEntryType MDEntryType { get; set; }
    }
}
