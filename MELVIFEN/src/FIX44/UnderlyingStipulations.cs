/*
 * One underlying stipulation entry: a type string and a value string.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class UnderlyingStipulations : FIXBase
    {
        public string UnderlyingStipType { get; set; } // String
        public string UnderlyingStipValue { get; set; } // String
    }
}
