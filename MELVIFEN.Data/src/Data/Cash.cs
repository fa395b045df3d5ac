/*
 * Currency amount with a helper that nets amounts by currency.
 */
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data
{
    [Immutable]
    class Cash
    {
        public decimal Amount { get; }

        public string Currency { get; }

        public Cash(decimal amount, string ccy)
        {
            Amount = amount;
            Currency = ccy;
        }

        /// <summary>
        /// Sums amounts per currency and drops currencies whose total is exactly zero, so +50 and
        /// −50 USD disappear.
        /// </summary>
        public static List<Cash> Aggregate(IEnumerable<Cash> input) =>
            input.GroupBy(c => c.Currency)
                 .Select(g => new Cash(g.Sum(e => e.Amount), g.Key))
                 .Where(c => c.Amount != 0.0M).ToList();
    }
}
