/*
 * Benchmark curve for one leg: currency, name and point as strings, plus an optional price and an
 * integer price type.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class LegBenchmarkCurveData : FIXBase
    {
        public string LegBenchmarkCurveCurrency { get; set; } // String
        public string LegBenchmarkCurveName { get; set; } // String
        public string LegBenchmarkCurvePoint { get; set; } // String
        public decimal? LegBenchmarkPrice { get; set; } // Decimal
        public int? LegBenchmarkPriceType { get; set; } // Int
    }
}
