/*
 * Builds a notional for each period of a leg from its amortization parameters and a reference
 * schedule, then maps those notionals onto other schedules. The leg constructor gets the schedule
 * from GetRefSchedule and passes it to the main constructor. That constructor fills Notionals with
 * one entry per schedule period plus one at the final date, applies customized notionals by roll
 * date, and keeps the schedule in _sched. ProjectNotionals later walks backwards through the same
 * dates to pick the notional in force at each roll of another schedule. When the parameters are
 * invalid, Notionals is empty and projections fall back to InitialNotional.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace MELVIFEN
{
    [Immutable]
    public sealed class Amortization
    {
        public eAmortization Type { get; }
        public DateTime StartDate { get; }
        public DateTime EndDate { get; }
        public Period Period { get; }
        public double InitialNotional { get; }
        public double? Amount { get; }
        public double? FinalNotional { get; }
        public double? Rate { get; }
        /// <summary>
        /// Holds _sched.Length + 1 values aligned with the rolls of _sched followed by the last
        /// period's NextRoll, or none when IsInvalid is true.
        /// </summary>
        public ImmutableArray<double> Notionals { get; }

        readonly Schedule _sched;

        public Amortization(MELVIFENLeg leg, ICollection<MELVIFENCustomizedNotional> customizedNotionals = null)
            : this(leg.AmortParams, GetRefSchedule(leg), (double)leg.Notional, customizedNotionals)
        { }

        /// <summary>
        /// Without amortization parameters this is the leg's own schedule; otherwise the schedule
        /// runs over the amortization start, end and period.
        /// </summary>
        static Schedule GetRefSchedule(MELVIFENLeg leg)
        {
            if (leg.AmortParams == null) { return new Schedule(leg); }

            // A double stub cannot be used when amortization starts before the leg schedule. A
            // single short stub is used instead: DoubleShortEnd becomes ShortStart, and any other
            // double stub becomes ShortEnd.
            if (leg.ScheduleParams.Stub is eStub.DoubleShortEnd or eStub.DoubleLongEnd && leg.AmortParams.Start < leg.ScheduleParams.Start_Date)
            {
                var stub = leg.ScheduleParams.Stub == eStub.DoubleShortEnd ? eStub.ShortStart : eStub.ShortEnd;

                // Built from explicit leg fields, with the leg calendar passed for both calendar
                // arguments, Include_First_Fixing defaulting to true and In_Fine_Payment to false.
                return new Schedule(leg.AmortParams.Start, leg.AmortParams.End,
                    leg.AmortParams.Period, leg.ScheduleParams.Basis.GetValueOrDefault(), leg.Calendar, leg.Calendar,
                    leg.Payment_Gap, leg.Roll_Convention.Value, stub, leg.ScheduleParams.Schedule_Type, leg.ScheduleParams.Include_First_Fixing ?? true, leg.ScheduleParams.In_Fine_Payment ?? false, leg.ScheduleParams.FirstRegularRollDate);
            }

            return new Schedule(leg, leg.AmortParams.Start, leg.AmortParams.End, leg.AmortParams.Period);
        }

        public Amortization(MELVIFENAmortization amortization, Schedule refSchedule, double initialNotional, ICollection<MELVIFENCustomizedNotional> customizedNotionals = null)
        {
            // All formulas below work on the absolute notional, so the leg's sign never enters the
            // per-period arithmetic.
            InitialNotional = Math.Abs(initialNotional);

            if (amortization != null)
            {
                Type = amortization.Type;
                StartDate = amortization.Start;
                EndDate = amortization.End;
                Period = amortization.Period;
                Amount = (double?)amortization.Amount;
                FinalNotional = (double?)amortization.End_Notional;
                // Keeps FinalNotional on the same footing as the absolute InitialNotional: initial
                // -100 with end notional -20 gives InitialNotional 100 and FinalNotional 20.
                if (FinalNotional != null && initialNotional < 0.0) { FinalNotional = -FinalNotional; }
                Rate = (double?)amortization.Rate;
            }
            else
            {
                // With no parameters the type is None and the dates and period come from the
                // reference schedule, which gives a flat profile.
                Type = eAmortization.None;
                StartDate = refSchedule.StartDate;
                EndDate = refSchedule.EndDate;
                Period = refSchedule.Period;
            }

            _sched = refSchedule;

            // Runs only after Type, Amount, FinalNotional and Rate are set, because it validates
            // them.
            if (IsInvalid())
            {
                Notionals = ImmutableArray<double>.Empty;
                return;
            }

            var nbPeriods = _sched.Length;
            var arrayNotionals = new double[nbPeriods + 1];

            switch (Type)
            {
                case eAmortization.None or eAmortization.Manual:
                    {
                        for (int i = 0; i < arrayNotionals.Length; i++)
                        {
                            arrayNotionals[i] = InitialNotional;
                        }
                        break;
                    }
                // Subtracts the fixed Amount at every step: 100 with Amount 10 over 3 periods
                // gives 100, 90, 80, 70.
                case eAmortization.Constant:
                    {
                        var projNotional = InitialNotional;

                        for (int i = 0; i < arrayNotionals.Length; i++)
                        {
                            arrayNotionals[i] = projNotional;
                            projNotional -= Amount.Value;
                        }
                        break;
                    }
                case eAmortization.Linear:
                    {
                        // Spreads the drop to FinalNotional evenly so the last entry lands on it:
                        // (100 - 40) / 3 = 20 gives 100, 80, 60, 40.
                        var amountPerPeriod = (InitialNotional - FinalNotional.Value) / nbPeriods;
                        var projNotional = InitialNotional;

                        for (int i = 0; i < arrayNotionals.Length; i++)
                        {
                            arrayNotionals[i] = projNotional;
                            projNotional -= amountPerPeriod;
                        }
                        break;
                    }
                case eAmortization.Annuity:
                    {
                        // With no rate or a zero rate the notional falls in equal steps to zero:
                        // 100 over 4 periods gives 100, 75, 50, 25, 0.
                        if (Rate == null || Rate == 0.0)
                        {
                            var amountPerPeriod = InitialNotional / nbPeriods;
                            var projNotional = InitialNotional;

                            for (int i = 0; i < arrayNotionals.Length; i++)
                            {
                                arrayNotionals[i] = projNotional;
                                projNotional -= amountPerPeriod;
                            }
                        }
                        else
                        {
                            // Converts the annual Rate to a per-period rate through the year
                            // fraction of Period, then applies the level-payment formula. Each
                            // step accrues interest and subtracts the payment. With 100 at 0.05
                            // per period over 2 periods, the payment is about 53.78, giving 100,
                            // 51.22, 0.
                            var rate = Rate.Value * Period.ToYearFraction();
                            var annuity = InitialNotional * rate / (1.0 - Math.Pow(1.0 + rate, -nbPeriods));
                            var projNotional = InitialNotional;

                            for (int i = 0; i < arrayNotionals.Length; i++)
                            {
                                arrayNotionals[i] = projNotional;
                                projNotional = projNotional * (1.0 + rate) - annuity;
                            }
                        }
                        break;
                    }
                case eAmortization.PrincipalPlusInterest:
                    {
                        var projNotional = InitialNotional;
                        // Finds the per-period rate x for which Amount is the level payment on
                        // InitialNotional over nbPeriods. Newton-Raphson starts from 0.01 and uses
                        // a numerical derivative. x = 0 always satisfies this equation, so the
                        // search can land there. For example, 100 with Amount 53.78 over 2 periods
                        // gives x of about 0.05.
                        var solverFunc = new Func<double, double>(x => InitialNotional * x - Amount.Value * (1.0 - Math.Pow(1.0 + x, -nbPeriods)));
                        var rate = MathNet.Numerics.RootFinding.NewtonRaphson.FindRootNearGuess(solverFunc, MathNet.Numerics.Differentiate.FirstDerivativeFunc(solverFunc), 0.01);

                        // A zero root carries no interest information, so the notional is reduced
                        // in equal straight-line steps instead.
                        if (rate == 0.0)
                        {
                            var amountPerPeriod = InitialNotional / nbPeriods;

                            for (int i = 0; i < arrayNotionals.Length; i++)
                            {
                                arrayNotionals[i] = projNotional;
                                projNotional -= amountPerPeriod;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < arrayNotionals.Length; i++)
                            {
                                arrayNotionals[i] = projNotional;
                                projNotional = projNotional * (1.0 + rate) - Amount.Value;
                            }
                        }
                        break;
                    }
                case eAmortization.Accreting:
                    {
                        // Compounds upward by the per-period rate: 100 at 0.02 per period gives
                        // 100, 102, 104.04.
                        var rate = Rate.Value * Period.ToYearFraction();
                        var projNotional = InitialNotional;

                        for (int i = 0; i < arrayNotionals.Length; i++)
                        {
                            arrayNotionals[i] = projNotional;
                            projNotional *= (1.0 + rate);
                        }
                        break;
                    }
            }

            // no negative notional, normalized above, but need to override
            if (customizedNotionals != null)
            {
                // Each customized notional overwrites, as an absolute value, the entry whose
                // period Roll equals its Roll_Date exactly. Unmatched dates are ignored, a later
                // duplicate wins, and neighbouring entries are not recomputed.
                foreach (var custom in customizedNotionals)
                {
                    var iModifiedNotional = _sched.Periods.IndexOf(p => p.Roll == custom.Roll_Date);
                    if (iModifiedNotional != -1)
                    {
                        arrayNotionals[iModifiedNotional] = Math.Abs((double)custom.Notional);
                    }
                }
            }

            Notionals = arrayNotionals.ToImmutableArray();
        }

        /// <summary>
        /// Flags an undefined enum value, or a type whose formula needs an input that is absent.
        /// None, Manual and Annuity need nothing extra, since Annuity handles a missing Rate
        /// itself.
        /// </summary>
        bool IsInvalid()
        {
            if (!Enum.IsDefined(Type)) { return true; }
            if (Type == eAmortization.Constant && !Amount.HasValue) { return true; }
            if (Type == eAmortization.PrincipalPlusInterest && !Amount.HasValue) { return true; }
            if (Type == eAmortization.Linear && !FinalNotional.HasValue) { return true; }
            if (Type == eAmortization.Accreting && !Rate.HasValue) { return true; }
            return false;
        }

        /// <summary>
        /// Returns one notional per period of sched, or of _sched when sched is null, optionally
        /// with the sign flipped.
        /// </summary>
        public double[] ProjectNotionals(Schedule sched, bool invert)
        {
            sched = sched ?? _sched;
            var notionals = new double[sched.Length];

            if (IsInvalid())
            {
                for (int i = 0; i < sched.Length; i++)
                {
                    notionals[i] = InitialNotional;
                }
            }
            else
            {
                // These dates line up index by index with Notionals.
                var dates = _sched.Periods.Select(p => p.Roll).Append(_sched.Periods[^1].NextRoll).ToArray();
                int iAmort = dates.Length - 1;
                // Walking both schedules backwards lets iAmort only move down, so sched is
                // expected in ascending roll order. Each period takes the notional at the last
                // amortization date on or before its roll, or index 0 if its roll comes before all
                // of them. With dates Jan, Apr, Jul, Oct and a roll in May, the period takes
                // Notionals[1].
                for (int i = sched.Length - 1; i >= 0; --i)
                {
                    while (iAmort > 0 && dates[iAmort] > sched[i].Roll) { --iAmort; }
                    notionals[i] = Notionals[iAmort];
                }
            }

            // The fallback values are inverted as well.
            if (invert) { for (int i = 0; i < notionals.Length; i++) { notionals[i] = -notionals[i]; } }

            return notionals;
        }
    }
}
