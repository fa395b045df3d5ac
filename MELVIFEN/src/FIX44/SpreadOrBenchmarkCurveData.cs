/*
 * Holds a spread, or a benchmark curve and security to price against, as independent optional
 * fields. The class does not enforce that only one side is filled, so callers choose which to set.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class SpreadOrBenchmarkCurveData : FIXBase
    {
        public decimal? Spread { get; set; } // PriceOffset
        public string BenchmarkCurveCurrency { get; set; } // String
        public string BenchmarkCurveName { get; set; } // String
        public string BenchmarkCurvePoint { get; set; } // String
        public decimal? BenchmarkPrice { get; set; } // Price
        public int? BenchmarkPriceType { get; set; } // Int
        public string BenchmarkSecurityID { get; set; } // String
        public string BenchmarkSecurityIDSource { get; set; } // String
    }
}
