/*
 * Builds a deal's dated break clauses and finds the next one from a given date. Each
 * BreakClauseDateItem takes an unadjusted date and subtracts the expiry and valuation gaps, each
 * on its own calendar. It then adds the payment gap to the valuation date. BreakClauses collects
 * these items in one of two ways. The first is an optional mandatory date plus a periodic series
 * from a reference date up to maturity. The second is explicit dates with zero gaps on the WE
 * calendar.
 */
using MELVIFEN.Data;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace MELVIFEN
{
#pragma warning disable CA1067
    [Immutable]
    public sealed class BreakClauseDateItem
    {
        public DateTime Unadjusted_Date { get; }
        public DateTime Expiry_Date { get; }
        public DateTime Valuation_Date { get; }
        public DateTime Payment_Date { get; }

        public BreakClauseDateItem(DateTime date, BreakClauses breakClauses)
        {
            Unadjusted_Date = date;
            Expiry_Date = breakClauses.ExpiryCalendar.SubtractGap(date, breakClauses.ExpiryGap);
            Valuation_Date = breakClauses.ValuationCalendar.SubtractGap(date, breakClauses.ValuationGap);
            // The payment date counts from the adjusted valuation date, not from the unadjusted
            // date.
            Payment_Date = breakClauses.PaymentCalendar.AddGap(Valuation_Date, breakClauses.PaymentGap);
        }

        /// <summary>
        /// All four dates equal the given date, with no calendar adjustment.
        /// </summary>
        public BreakClauseDateItem(DateTime date)
        {
            Expiry_Date = date;
            Valuation_Date = date;
            Unadjusted_Date = date;
            Payment_Date = date;
        }
    }
#pragma warning restore CA1067
#pragma warning disable CA1067

    [Immutable]
    public sealed class BreakClauses
    {
        public Calendar ExpiryCalendar { get; }
        public Calendar ValuationCalendar { get; }
        public Calendar PaymentCalendar { get; }

        public Period ExpiryGap { get; }
        public Period ValuationGap { get; }
        public Period PaymentGap { get; }

        public RateUnderlying Discount { get; }
        public ImmutableArray<BreakClauseDateItem> Items { get; }

        public BreakClauses(CRZETO melvifenETO, DateTime dealMaturity)
        {
            ExpiryCalendar = melvifenETO.Expiry_Calendar;
            ValuationCalendar = melvifenETO.Valuation_Calendar;
            PaymentCalendar = melvifenETO.CashSettlement_Calendar;

            ExpiryGap = melvifenETO.Expiry_Gap;
            ValuationGap = melvifenETO.Valuation_Gap;
            PaymentGap = melvifenETO.CashSettlement_Gap;

            // The calendars and gaps are assigned above first, because each new item reads them
            // from this instance while it is still being built.
            var etoDates = new List<BreakClauseDateItem>();

            if (melvifenETO.MandatoryBreakDate.HasValue)
            {
                etoDates.Add(new BreakClauseDateItem(melvifenETO.MandatoryBreakDate.Value, this));
            }

            if (melvifenETO.RefDate.HasValue)
            {
                // Starts at RefDate plus First_Period and steps by Periodicity, keeping only
                // unadjusted dates strictly before dealMaturity. A reference date with 1Y steps
                // and maturity three years later yields two dates.
                var currentDate = Date.AddTenor(melvifenETO.RefDate.Value, melvifenETO.First_Period, true);

                while (currentDate < dealMaturity)
                {
                    etoDates.Add(new BreakClauseDateItem(currentDate, this));
                    currentDate = Date.AddTenor(currentDate, melvifenETO.Periodicity, true);
                }
            }

            // A mandatory date that coincides with a periodic one is kept twice.
            Items = etoDates.OrderBy(i => i.Expiry_Date).ToImmutableArray();
            Discount = RateUnderlying.Get(melvifenETO.Discount);
        }

        public BreakClauses(string discount, params DateTime[] dates)
        {
            ExpiryCalendar = Calendar.WE;
            ValuationCalendar = ExpiryCalendar;
            PaymentCalendar = ExpiryCalendar;
            ExpiryGap = Period._0D;
            ValuationGap = Period._0D;
            PaymentGap = Period._0D;

            Discount = RateUnderlying.Get(discount);
            // Items keep the order they were given here, which is harmless because the lookup
            // sorts on its own.
            Items = dates.Select(d => new BreakClauseDateItem(d)).ToImmutableArray();
        }

        public DateTime? TryGetNextBreakClauseDate(DateTime marketDate, PricingParams pricingParams)
        {
            var minDate = marketDate;
            // When set, this moves the cutoff from the market date to a date derived from it.
            var tn = pricingParams.RemoveBreakClausesBefore;
            if (tn != null)
            {
                minDate = tn.GetDate(marketDate);
            }
            return TryGetNextBreakClauseDateInternal(minDate);
        }

        DateTime? TryGetNextBreakClauseDateInternal(DateTime date)
        {
            // Picks the earliest item expiring on or after the cutoff and returns its valuation
            // date, or null when none is left.
            var eto = Items.Where(eto => eto.Expiry_Date >= date).OrderBy(eto => eto.Expiry_Date).FirstOrDefault();
            return eto?.Valuation_Date;
        }
    }
}
#pragma warning restore CA1067
