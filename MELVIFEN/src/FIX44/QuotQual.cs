/*
 * Wraps one optional single-character quote qualifier, which is null when absent.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class QuotQual: FIXBase
    {
        public char? QuoteQualifier { get; set; }
    }
}
