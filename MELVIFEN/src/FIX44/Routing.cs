/*
 * Holds one optional pair of routing type and routing ID.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class Routing: FIXBase
    {
        public eRoutingType? RoutingType { get; set; }
        public string RoutingID { get; set; }
    }
}
