/*
 * Cash amount tied to a payment date, with netting by date and currency.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data
{
    [Immutable]
    class CashFlow : Cash
    {
        public DateTime Date { get; }

        public CashFlow(DateTime date, string ccy, decimal amount) : base(amount, ccy)
        {
            Date = date;
        }

        /// <summary>
        /// Hides Cash.Aggregate; flows merge only when both date and currency match, and zero
        /// totals are dropped.
        /// </summary>
        public new static List<CashFlow> Aggregate(IEnumerable<CashFlow> input) =>
            input.GroupBy(c => (c.Date, c.Currency))
                 .Select(g => new CashFlow(g.Key.Date, g.Key.Currency, g.Sum(e => e.Amount)))
                 .Where(c => c.Amount != 0.0M).ToList();
    }
}
