/*
 * Models fixed, zero-coupon and inflation-linked bonds built from a MELVIFENBond record and
 * produces their coupon and redemption cash flows. The constructor copies terms from the record
 * and its BondType, then builds the Schedule that every date and cash-flow query reads.
 * InflationBond keeps that schedule but scales each flow by an index ratio from GetDriRatio, which
 * reads index values through the shared Fixings lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN.Data
{
    [Immutable]
    class Bond : Security
    {
        public string Name { get; }

        public string Type { get; }

        public string ISIN { get; }

        public double Coupon { get; }

        public DateTime Start_Date { get; }

        public DateTime Maturity_Date { get; }

        public Period Period { get; }

        public Period Settlement_Gap { get; }

        public Period ExCoupon_Gap { get; }

        public Calendar Calendar { get; }

        public string ReutersCode { get; }

        public eStub Stub { get; }

        protected readonly Schedule sched;

        public Bond(MELVIFENBond bond) : base(bond.BondType.Currency, bond.Issuer)
        {
            var type = bond.BondType;

            this.Name = bond.Name;
            this.Type = bond.Type;
            this.ISIN = bond.ISIN;
            this.ReutersCode = bond.GetReutersCode();

            this.Coupon = Convert.ToDouble(bond.Coupon);
            this.Start_Date = bond.Start_Date;
            this.Maturity_Date = bond.Maturity_Date;
            this.Period = type.Periodicity;
            this.Settlement_Gap = type.Settlement_Gap;
            this.ExCoupon_Gap = type.ExCoupon_Gap;


            // Calendar and Stub must be set before the schedule is built, because
            // CreateBondSchedule takes both.
            this.Calendar = Calendar.Get(type.Calendar);
            this.Stub = this.Start_Date.GetInitialStub(this.Period, bond.FirstCoupon_Date);


            this.sched = Schedule.CreateBondSchedule(
                Start_Date,
                Maturity_Date,
                Period,
                eBasis.AA_ISMA,
                Calendar,
                Stub);
        }

        /// <summary>
        /// Returns InflationBond for INFL, a plain Bond for FIXED or ZERO, and null for any other
        /// type code, so callers must handle null.
        /// </summary>
        public static Bond? TryCreate(MELVIFENBond bond) =>
            bond.BondType.Type switch
            {
                "INFL" => new InflationBond(bond),

                "FIXED" or
                "ZERO" => new Bond(bond),

                _ => null
            };

        public sealed override DateTime GetStandardSettlementDate(DateTime tradeDate) =>
            this.Calendar.AddGap(tradeDate, this.Settlement_Gap);

        /// <summary>
        /// Scans pay dates in schedule order and returns the first one on or after date; when none
        /// qualifies, FirstOrDefault yields default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public DateTime GetNextCouponDate(DateTime date) =>
            this.sched.Periods.Select(p => p.Pay).FirstOrDefault(d => d >= date);

        public override DateTime GetFirstCouponDate(DateTime settlementDate)
        {
            //By definition ex-coupon gap is applied to settlement date not value date
            var valueFrontGap = this.Calendar.AddGap(settlementDate, this.ExCoupon_Gap);

            // A coupon paying inside the ex-coupon gap after settlement is skipped, because the
            // search starts from the shifted date.
            return this.GetNextCouponDate(valueFrontGap);
        }

        /// <summary>
        /// Pay dates are kept on the half-open range [fromInclusive, toExclusive), so adjacent
        /// ranges never report the same flow. Each coupon is nominal × Coupon × period coverage:
        /// 1,000,000 × 0.05 × 0.5 gives 25,000.
        /// </summary>
        public override List<CashFlow> GetCouponRange(DateTime fromInclusive, DateTime toExclusive, decimal nominal)
        {
            var res = new List<CashFlow>();

            for (int i = 0; i < sched.Length; ++i)
            {
                var p = sched.Periods[i];
                if (p.Pay >= fromInclusive && p.Pay < toExclusive)
                {
                    var perioCoverage = p.Coverage;

                    res.Add(new CashFlow(p.Pay, this.Currency, nominal * Convert.ToDecimal(this.Coupon * perioCoverage)));
                }
            }

            // The principal is added as a separate flow on the last pay date, next to that
            // period's coupon; reading Periods[^1] needs a schedule with at least one period.
            if (sched.Periods[^1].Pay >= fromInclusive && sched.Periods[^1].Pay < toExclusive)
            {
                res.Add(new CashFlow(sched.Periods[^1].Pay, this.Currency, nominal));
            }

            return res;
        }
    }

    [Immutable]
    class InflationBond : Bond
    {
        public string Index { get; }

        public decimal DRI_Ref { get; }

        //Implied protection from CAPITAL GUARANTEE  
        public bool HasFloor { get; }

        private bool IsAussieStyle => this.Index == "AUCPI" || this.Index == "NZCPI";

        public InflationBond(MELVIFENBond bond) : base(bond)
        {
            this.Index = bond.BondType.Index;

            if (this.IsAussieStyle)
            {
                this.DRI_Ref = 100;
            }
            else
            {
                // Interpolated index value at Start_Date with a 3-month lag, rounded to 5
                // decimals; .Value throws InvalidOperationException when a needed fixing is
                // missing, so construction fails without index data.
                this.DRI_Ref = Math.Round(this.GetDriFixing(this.Start_Date, 3)!.Value, 5); //3 months lag for DRI rate
            }

            // A null HasFloor on the bond type counts as no floor.
            this.HasFloor = bond.BondType.HasFloor ?? false;
        }

        public override List<CashFlow> GetCouponRange(DateTime fromInclusive, DateTime toExclusive, decimal nominal)
        {
            var offsetInMonth = this.IsAussieStyle ? 3 : 3;

            var res = new List<CashFlow>();

            for (int i = 0; i < sched.Length; ++i)
            {
                var p = this.sched.Periods[i];

                if (p.Pay >= fromInclusive && p.Pay < toExclusive)
                {
                    var perioCoverage = p.Coverage;
                    // Each coupon is scaled by the index ratio from Start_Date to the period end;
                    // nominal 100, ratio 1.05, Coupon 0.02 and coverage 0.5 give 1.05.
                    var fixing = this.GetDriRatio(this.Start_Date, p.End, offsetInMonth);

                    res.Add(new CashFlow(p.Pay, this.Currency, nominal * fixing * Convert.ToDecimal(this.Coupon * perioCoverage)));
                }
            }

            if (this.sched.Periods[^1].Pay >= fromInclusive && this.sched.Periods[^1].Pay < toExclusive)
            {
                var fixingAtSettle = this.GetDriRatio(this.Start_Date, this.sched.Periods[^1].End, offsetInMonth);
                var amt = nominal * fixingAtSettle;
                if (this.HasFloor)
                {
                    // With a floor, redemption never falls below nominal: 100 × 0.97 = 97 is
                    // raised to 100, while 100 × 1.04 stays 104.
                    amt = Math.Max(amt, nominal);
                }

                res.Add(new CashFlow(this.sched.Periods[^1].Pay, this.Currency, amt));
            }

            return res;
        }

        /// <summary>
        /// For AUCPI and NZCPI, returns a product of quarterly factors and ignores offsetInMonth.
        /// For other indexes, returns the lagged, interpolated value at endDate divided by DRI_Ref,
        /// e.g. 105 / 100 = 1.05.
        /// </summary>
        public decimal GetDriRatio(DateTime startDate, DateTime endDate, int offsetInMonth)
        {
            if (this.IsAussieStyle)
            {  //note that the offset is independant of the parameter when it is "Aussie style"

                var startCpiLastQt = startDate.GetLastDayOfQuarter(-3);
                var endCpiLastQT = endDate.GetLastDayOfQuarter(-6);

                var pre_curr_fix = this.GetCpiFixing(startCpiLastQt.GetLastDayOfQuarter(-6))!.Value;
                var curr_fix = this.GetCpiFixing(startCpiLastQt.GetLastDayOfQuarter(-3))!.Value;

                var product = 1.0m;

                // Each quarter multiplies in half of one plus the current fixing over the fixing
                // two steps back, rounding the factor and the running product to 4 decimals: 102
                // over 100 gives 0.5 × 2.02 = 1.01. If the start quarter is already past the end
                // quarter, the result is 1.
                while (startCpiLastQt <= endCpiLastQT)
                {

                    var end_fix = this.GetCpiFixing(startCpiLastQt)!.Value;

                    // See: http://www.rba.gov.au/statistics/frequency/inflation-calculations.pdf
                    // and http://www.rba.gov.au/inflation/inflation-linked-bonds.html
                    product *= Math.Round(0.5m * (1.0m + end_fix / pre_curr_fix), 4);
                    product = Math.Round(product, 4);

                    // Moves forward one quarter and shifts the window so that pre_curr_fix trails
                    // end_fix by two quarters.
                    startCpiLastQt = startCpiLastQt.GetLastDayOfQuarter(+3);
                    pre_curr_fix = curr_fix;
                    curr_fix = end_fix;
                }

                return product;
            }

            var ratio = this.GetDriFixing(endDate, offsetInMonth)!.Value / this.DRI_Ref;

            return ratio;
        }

        /// <summary>
        /// On the first of a month, returns the fixing offsetInMonth months earlier. On other days,
        /// it interpolates linearly between the lagged fixings for the first of this month and of
        /// the next. For example, 100 and 103 in a 30-day month on day 11 give (20 × 100 + 10 ×
        /// 103) / 30 = 101. Returns null if either fixing is missing.
        /// </summary>
        private decimal? GetDriFixing(DateTime date, int offsetInMonth)
        {
            var day = date.Day;

            if (day != 1)
            {
                var linearIndexDate1 = date.GetFirstDayOfMonth();
                var linearIndexDate2 = linearIndexDate1.AddMonths(+1);

                var linearCpi1 = this.GetCpiFixing(linearIndexDate1.AddMonths(-offsetInMonth));
                var linearCpi2 = this.GetCpiFixing(linearIndexDate2.AddMonths(-offsetInMonth));

                if (linearCpi1.HasValue && linearCpi2.HasValue)
                {
                    return (((linearIndexDate2 - date).Days * linearCpi1.Value
                             + (date - linearIndexDate1).Days * linearCpi2.Value)
                            / (linearIndexDate2 - linearIndexDate1).Days);
                }
                else
                {
                    return null;
                }
            }

            return GetCpiFixing(date.AddMonths(-offsetInMonth));
        }

        private decimal? GetCpiFixing(DateTime date) => Fixings.GetFixing(date, this.Index);
    }
}
