/*
 * One stipulation entry as a string type and a string value.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class Stipulations : FIXBase
    {
        public string StipulationType { get; set; } // String
        public string StipulationValue { get; set; } // String
    }
}
