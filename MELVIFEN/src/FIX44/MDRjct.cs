/*
 * Holds a single optional alternative source ID, which is null when absent.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class MDRjct: FIXBase
    {
        public string AltMDSourceID { get; set; }
    }
}
