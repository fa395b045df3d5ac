/*
 * Holds one security type with its subtype, product and CFI code, each optional.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class SecTypes: FIXBase
    {
        public string SecurityType { get; set; }
        public string SecuritySubType { get; set; }
        public eProduct? Product { get; set; }
        public string CFICode { get; set; }
    }
}
