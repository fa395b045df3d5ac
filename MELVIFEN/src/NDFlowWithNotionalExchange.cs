/*
 * Represents a non-deliverable coupon flow that can also carry an initial exchange of notional, a
 * final exchange, or both, chosen by the flags in NotionalExchange. The exchanges pay on StartDate
 * and EndDate, rolled Following on the pay currency calendar. A separate first FX fixing date sits
 * before StartDate. Price, flow results and future and past payments are handled by helpers with a
 * trailing underscore. Simulation, forward value and fixing impact are computed here, by adding
 * the final exchange to the coupon and subtracting the initial one. TryGetAccruedFlow and Reverse
 * rebuild the flow through the explicit constructor.
 */
using MELVIFEN.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN
{
    [Immutable]
    public sealed partial class NDFlowWithNotionalExchange : NDFlow, IFlowWithNotionalExchange
    {
        public double? FirstFxFixing { get; }
        public DateTime FirstFxFixingDate { get; }
        public eNotionalExchange NotionalExchange { get; }

        public override Currency PayCcy => base.PayCcy;

        public DateTime InitialExchangePayDate { get; }
        public DateTime FinalExchangePayDate { get; }

        public NDFlowWithNotionalExchange(Instrument parent,
            MELVIFENLeg leg, MELVIFENFlow melvifenFlow, SchedulePeriod period, double notional, eStub stub, eNotionalExchange notionalExchange)
            : base(parent, leg, melvifenFlow, period, notional, stub)
        {
            // The first fixing is placed before StartDate by the gap on the notional fixing
            // calendar, so the leg must supply NotionalFixingParams.
            FirstFxFixingDate = leg.NotionalFixingParams.Calendar.SubtractGap(StartDate, leg.NotionalFixingParams.Gap);
            // A known past fixing, if any; null means the initial exchange still has to fix, which
            // GetFixingImpact relies on.
            FirstFxFixing = melvifenFlow?.FX_Fixing?.ToDouble();
            NotionalExchange = notionalExchange;
            InitialExchangePayDate = PayCcy.Calendar.DateAdjust(StartDate, eRoll.Following);
            FinalExchangePayDate = PayCcy.Calendar.DateAdjust(EndDate, eRoll.Following);
        }

        public NDFlowWithNotionalExchange(Instrument parent,
            ICoupon<UnderlyingBase, ICurrency> coupon,
            IDiscounter discounter,
            DateTime startDate,
            DateTime endDate,
            DateTime payDate,
            double coverage,
            Currency notionalCcy,
            Currency payCcy,
            double notional,
            double leverage,
            eNotionalExchange state,
            DateTime firstFxFixingDate,
            DateTime fxFixingDate,
            FXFixingRef fxFixingRef,
            double? firstFxFixing)
            : base(parent, coupon, discounter, startDate, endDate, payDate, coverage, notionalCcy, payCcy, notional, leverage, fxFixingDate, fxFixingRef)
        {
            NotionalExchange = state;
            FirstFxFixingDate = firstFxFixingDate;
            FirstFxFixing = firstFxFixing;
            InitialExchangePayDate = PayCcy.Calendar.DateAdjust(StartDate, eRoll.Following);
            FinalExchangePayDate = PayCcy.Calendar.DateAdjust(EndDate, eRoll.Following);
        }

        /// <summary>
        /// Copies this flow through a constructor that takes it, the new exchange state and whether
        /// the coupon is kept.
        /// </summary>
        public Flow Reduce(eNotionalExchange state, Boolean takeCoupon)
        {
            return new NDFlowWithNotionalExchange(this, state, takeCoupon);
        }


        /// <summary>
        /// Gives the same coupon, dates and fixing as a plain NDFlow, with no notional exchange.
        /// </summary>
        public NDFlow ToFlow()
        {
            return new NDFlow(ParentInstrument, Coupon, Discounter, StartDate, EndDate, PayDate, Coverage, NotionalCcy, PayCcy, Notional, Leverage, FxFixingDate, FXFixingRef);
        }

        public override double Price(PricingInput<double> input)
        {
            return this.Price_(input);
        }

        public override Function Price_Func(PricingInput<Function> input)
        {
            return this.Price_Func_(input);
        }

        public override FlowPricingResults ComputeFlowResults(PricingInput<double> input, LegPricingResults legPricingResults)
        {
            return this.ComputeFlowResults_(input, legPricingResults);
        }

        public override Simulation<X> Simulate<X>(SimulationModel model, DateTime simulationDate)
        {
            // A pay date before the simulation date yields null; a pay date on the same day is
            // still simulated.
            if ((PayDate - simulationDate).Days >= 0)
            {
                var couponSim = Coupon.Simulate<X>(model, simulationDate);
                var zc = model.GetZCFX<X>(NotionalCcy, Discounter, simulationDate, PayDate);
                // The coupon part is notional times coverage times the simulated coupon,
                // discounted in NotionalCcy to PayDate.
                Simulation<X> simulation = (ActualNotional * Coverage) * couponSim * zc;

                if (NotionalExchange.HasFlag(eNotionalExchange.Final))
                {
                    if ((FinalExchangePayDate - simulationDate).Days >= 0)
                    {
                        // The final exchange reuses the discount to PayDate and multiplies by a
                        // further pay currency factor over PayDate and FinalExchangePayDate, but
                        // only while that date has not passed.
                        simulation += ActualNotional * zc * model.GetZCF<X>(PayCcy, Discounter, simulationDate, PayDate, FinalExchangePayDate);
                    }
                }

                if (NotionalExchange.HasFlag(eNotionalExchange.Initial))
                {
                    if ((InitialExchangePayDate - simulationDate).Days >= 0)
                    {
                        // The initial exchange is discounted straight to its own pay date and
                        // subtracted. It is reached only when PayDate has not passed.
                        var simulationNotionalPay = ActualNotional * model.GetZCFX<X>(NotionalCcy, Discounter, simulationDate, InitialExchangePayDate);
                        simulation -= simulationNotionalPay;
                    }
                }

                return simulation;
            }
            else
            {
                return null;
            }
        }

        public override Simulation<X> SimulateAtPayDate<X>(SimulationModel model)
        {
            // Built only to ask IsPaymentTaken about the exchange dates.
            var input = new PricingInputBase(model.Market, model.PricingParams, null, null);
            var couponSim = Coupon.Simulate<X>(model, PayDate);
            var zcPayDate = model.GetZCFX<X>(NotionalCcy, Discounter, PayDate, PayDate);
            Simulation<X> simulation = (ActualNotional * Coverage) * couponSim * zcPayDate;

            if (NotionalExchange.HasFlag(eNotionalExchange.Final) && input.IsPaymentTaken(FinalExchangePayDate))
            {
                // PayDate may be different from FinalExchPayDate then zcPayDate still equals 1.0
                // that's why we need this ternary condition
                var zc = FinalExchangePayDate == PayDate ? zcPayDate : model.GetZCFX<X>(NotionalCcy, Discounter, FinalExchangePayDate, FinalExchangePayDate);
                simulation += ActualNotional * zc;
            }

            if (NotionalExchange.HasFlag(eNotionalExchange.Initial) && input.IsPaymentTaken(InitialExchangePayDate))
            {
                // Valued at its own pay date, where the discount factor itself comes from the
                // model.
                var simulationNotionalPay = ActualNotional * model.GetZCFX<X>(NotionalCcy, Discounter, InitialExchangePayDate, InitialExchangePayDate);
                simulation -= simulationNotionalPay;
            }

            return simulation;
        }

        public override double GetForwardValue(Market market, PricingParams pricingParams)
        {
            // Works in rate units: coverage times coupon, plus 1 for a final exchange and minus 1
            // for an initial one, then scaled by the forward FX and the notional. Coverage 0.5
            // with coupon 0.04 gives 0.02 with both flags set, and 1.02 with only the final flag.
            DateTime valueDate = pricingParams.GetValueDate(market);
            double fwdFx = market.GetFXForward(NotionalCcy, pricingParams.ReportingCurrency, valueDate);
            double netPrice = Coverage * PriceCoupon(PricingType, market, pricingParams);
            if (NotionalExchange.HasFlag(eNotionalExchange.Final)) { netPrice += 1d; }
            if (NotionalExchange.HasFlag(eNotionalExchange.Initial)) { netPrice -= 1d; }
            return netPrice * fwdFx * ActualNotional;
        }

        public override double GetIntrinsicValue(PricingInput<double> input)
        {
            return Price(input);
        }

        public override IEnumerable<FuturePayment> GetFuturePayments(Market market, PricingParams pricingParams)
        {
            return this.GetFuturePayments_(market, pricingParams);
        }

        public override IEnumerable<Payment> GetPastPayments(DateTime firstDate, DateTime lastDate, PricingParams pricingParams)
        {
            return this.GetPastPayments_(firstDate, lastDate, pricingParams);
        }

        public override IEnumerable<FlowBase> GetFixingImpact(Market market, PricingParams pricingParams)
        {
            // The base fixing impact is passed through only for flows with a final exchange.
            if (NotionalExchange.HasFlag(eNotionalExchange.Final))
            {
                foreach (var i in base.GetFixingImpact(market, pricingParams)) { yield return i; }
            }

            // Because this is an else-if chain, a known first fixing also suppresses the
            // final-exchange branch below. Otherwise a fixed flow is emitted only when the pricing
            // date equals the first fixing date or the final fixing date.
            if (FirstFxFixing != null)
            {
                //return no flow
            }
            else if (market.PricingDate == FirstFxFixingDate && NotionalExchange.HasFlag(eNotionalExchange.Initial))
            {
                // Freezes the negated forward or fixing into a float FX coupon paid at the initial
                // exchange date, with factor -1.0, against factor 1.0 for the final case.
                var fw = -FX.GetForwardOrFixing<double>(FXFixingRef.Name, FirstFxFixingDate, market, pricingParams);
                var fixedCoupon = new FXCoupon(ePayOff.Float, FX, FirstFxFixingDate, fw, 0.0, InitialExchangePayDate, Discounter);
                var fixedFxFlow = new Flow(ParentInstrument, fixedCoupon, InitialExchangePayDate, PayCcy, Discounter, ActualNotional, -1.0);
                yield return fixedFxFlow;
            }
            else if (market.PricingDate == FxFixingDate && NotionalExchange.HasFlag(eNotionalExchange.Final))
            {
                var fw = -FX.GetForwardOrFixing<double>(FXFixingRef.Name, FxFixingDate, market, pricingParams);
                var fixedCoupon = new FXCoupon(ePayOff.Float, FX, FxFixingDate, fw, 0.0, FinalExchangePayDate, Discounter);
                var fixedFxFlow = new Flow(ParentInstrument, fixedCoupon, FinalExchangePayDate, PayCcy, Discounter, ActualNotional, 1.0);
                yield return fixedFxFlow;
            }
        }

        public override NDFlowWithNotionalExchange TryGetAccruedFlow(DateTime interimDate, eBasis basis)
        {
            // Returns null unless interimDate lies strictly between StartDate and EndDate.
            if (interimDate <= StartDate || interimDate >= EndDate) { return null; }
            
            // The new flow ends and pays on interimDate with coverage from StartDate in the given
            // basis. The constructor therefore recomputes FinalExchangePayDate from interimDate.
            double coverage = basis.BasisValue(StartDate, interimDate);

            return new NDFlowWithNotionalExchange(
                ParentInstrument,
                Coupon,
                Discounter,
                StartDate,
                interimDate,
                interimDate,
                coverage,
                NotionalCcy,
                PayCcy,
                Notional,
                Leverage,
                NotionalExchange,
                FirstFxFixingDate,
                FxFixingDate,
                FXFixingRef,
                FirstFxFixing);
        }

        /// <summary>
        /// Only Leverage changes sign; the notional, exchange flags and fixings are copied
        /// unchanged.
        /// </summary>
        public override NDFlowWithNotionalExchange Reverse()
        {
            return new(
              ParentInstrument,
              Coupon,
              Discounter,
              StartDate,
              EndDate,
              PayDate,
              Coverage,
              NotionalCcy,
              PayCcy,
              Notional,
              -Leverage,
              NotionalExchange,
              FirstFxFixingDate,
              FxFixingDate,
              FXFixingRef,
              FirstFxFixing);
        }
    }
}
