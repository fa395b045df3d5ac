/*
 * One leg stipulation entry as a pair of type and value strings.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class LegStipulations : FIXBase
    {
        public string LegStipulationType { get; set; } // String
        public string LegStipulationValue { get; set; } // String
    }
}
