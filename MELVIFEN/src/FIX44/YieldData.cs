/*
 * Yield figures: type, yield, calculation and redemption dates, redemption price and its integer
 * price type. All are optional, with dates as LocalMarketDate.
 */
using System.Xml.Schema;
using MELVIFEN.FIX;
using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    public class YieldData : FIXBase
    {
        public string YieldType { get; set; } // String
        public decimal? Yield { get; set; } // Decimal
        public LocalMarketDate YieldCalcDate { get; set; } // LocalMktDate
        public LocalMarketDate YieldRedemptionDate { get; set; } // LocalMktDate
        public decimal? YieldRedemptionPrice { get; set; } // Price
        public int? YieldRedemptionPriceType { get; set; } // Int
    }
}
