/*
 * Carries one affected-order entry as two optional string identifiers, primary and secondary.
 */
using System;

namespace MELVIFEN.FIX44
{
    public class AffectedOrd : MELVIFEN.FIX.FIXBase
    {
        public string AffectedOrderID { get; set; } // String
        public string AffectedSecondaryOrderID { get; set; } // String
    }
}
