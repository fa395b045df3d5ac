/*
 * Prices a cap or floor on the spread between two rates as a strip of SpreadCoupon options, one
 * per schedule period. Each coupon fixes at its period start minus the fixing gap of the first
 * underlying. The constructor builds the schedule from the underlying's basis, calendar, payment
 * gap and roll. It creates the coupons in the order of Sched.Periods, so index i in every loop
 * refers to the same period. Discounting uses the curve named by DiscountUnderlying in the first
 * underlying's currency. The implied correlation search reprices the whole strip under a forced
 * correlation scenario.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Linq.Expressions;

namespace MELVIFEN
{
    [Immutable]
    public sealed class SpreadCapFloor
    {
        public ePayOff OptionType { get; }
        public double Strike { get; }
        public double Strike2 { get; }
        public Currency Ccy => Und.Und1.Ccy;
        public SpreadUnderlying Und { get; }
        public Schedule Sched { get; }
        public string DiscountUnderlying { get; }

        readonly ImmutableArray<SpreadCoupon> _coupons;

        public SpreadCapFloor(ePayOff optionType, double strike, double strike2, SimpleSchedule sched, SpreadUnderlying und, Period period, String discount)
        {
            OptionType = optionType;
            Strike = strike;
            Strike2 = strike2;
            Sched = new Schedule(sched, period, und.Und1.FloatBasis, und.Calendar, und.Calendar, und.PaymentGap, und.Roll);
            DiscountUnderlying = discount;
            Und = und;

            _coupons = Sched.Periods.Select(p => und.Und1.SubtractFixingGap(p.Start)).Select(d => new SpreadCoupon(OptionType, Und, d, strike, strike2, null, Ccy)).ToImmutableArray();
        }

        /// <summary>
        /// Returns the average of the coupon forwards weighted by coverage times discount factor.
        /// Weights 0.5 and 0.4 on forwards of 1% and 2% give (0.005 + 0.008) / 0.9, about 1.444%.
        /// </summary>
        public double GetForward(Market market, PricingParams pricingParams)
        {
            var sum = 0.0;
            var sumCoverage = 0.0;
            var yieldCurve = market.GetYieldCurve(Ccy, DiscountUnderlying);

            for (int i = 0; i < Sched.Length; i++)
            {
                var p = Sched.Periods[i];
                var fwd = _coupons[i].GetForward(market, pricingParams);
                var factor = p.Coverage * yieldCurve.DF(p.Pay);
                sum += fwd * factor;
                sumCoverage += factor;
            }

            return sum / sumCoverage;
        }

        /// <summary>
        /// Uses the same weighting as GetForward, but on forwards without the convexity adjustment.
        /// </summary>
        public double GetForwardWithoutConvexity(Market market, PricingParams pricingParams)
        {
            var sum = 0.0;
            var sumCoverage = 0.0;
            var yieldCurve = market.GetYieldCurve(Ccy, DiscountUnderlying);

            for (int i = 0; i < Sched.Length; i++)
            {
                var p = Sched.Periods[i];
                var fwd = _coupons[i].GetForwardWithoutConvexity(market, pricingParams);
                var factor = p.Coverage * yieldCurve.DF(p.Pay);
                sum += fwd * factor;
                sumCoverage += factor;
            }

            return sum / sumCoverage;
        }

        public double Price(Market market, PricingParams pricingParams)
        {
            var yieldCurve = market.GetYieldCurve(Ccy, DiscountUnderlying);
            var spotDate = Und.GetSpotDate(market.PricingDate);

            var pv = 0.0;

            for (int i = 0; i < Sched.Length; i++)
            {
                var p = Sched.Periods[i];
                pv += _coupons[i].Price(market, pricingParams) * p.Coverage * yieldCurve.DF(p.Pay);
            }
            // Dividing by the discount factor at the spot date restates the PV as of the spot date
            // rather than the pricing date.
            pv /= yieldCurve.DF(spotDate);

            return pv;
        }

        public double Price(double? forcedCorrel, Market market, PricingParams pricingParams)
        {
            if (forcedCorrel.HasValue)
            {
                // Applies the correlation through a scenario on a derived market, so every coupon
                // reprices with that value.
                market = market.GetDerivedMarket(new ScenarioItem[] { eScenario.CorrelationSO.Create(forcedCorrel.Value) });
            }
            return Price(market, pricingParams);
        }

        public double GetImpliedCorrelation(double targetPrice, Market market, PricingParams pricingParams)
        {
            // Searches between 0.001 and 0.999, starting from the ATM correlation at the schedule
            // end date.
            double minCorr = 0.001;
            double maxCorr = 0.999;
            var initGuess = market.GetSOCorrelation(Ccy).GetAtmCorrelation(Und, Sched.EndDate);
            return Solver.NewtonOrElseBrent(x => Price(x, market, pricingParams) - targetPrice, initGuess, minCorr, maxCorr, eFormat.Correlation);
        }

        public double GetImpliedCorrelation(Market market, PricingParams pricingParams)
        {
            // Prices under the current market and inverts that price back into a correlation.
            var targetPrice = Price(market, pricingParams);
            return GetImpliedCorrelation(targetPrice, market, pricingParams);
        }
    }
}
