/*
 * Builds an immutable, enumerable list of SchedulePeriod entries between two dates from a period,
 * day-count basis, roll and payment calendars, roll conventions and a stub style. The main
 * constructor takes one of four paths: a single period for Period._1T, one period per business day
 * for Period._1B, a recursive double-stub path, and a general path. The general path generates
 * unadjusted roll dates from an anchor, forward for end stubs and backward otherwise, then adjusts
 * them with the roll calendar and attaches year fractions and payment dates. The other
 * constructors and methods derive new schedules (truncated, shifted, restarted, full-coupon or
 * windowed), mostly through the private constructor that takes finished periods. For AA_ISMA and
 * AA_ICMA bases, year fractions come from the stub position and the regular period length instead
 * of the basis alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Runtime.InteropServices;

namespace MELVIFEN
{
    /// <summary>
    /// State is set only in constructors and exposed through get-only properties; the mutation
    /// methods return new Schedule instances, and CreateFullCouponSchedule may return this
    /// unchanged.
    /// </summary>
    [Immutable]
    public sealed class Schedule : IEnumerable<SchedulePeriod>
    {
        #region Constructeurs
        /// <summary>
        /// Reads start date, end date and period from leg.ScheduleParams and forwards them with the
        /// leg to the next constructor.
        /// </summary>
        public Schedule(Data.MELVIFENLeg leg)
            : this(leg, leg.ScheduleParams.Start_Date, leg.ScheduleParams.End_Date, leg.ScheduleParams.Period)
        {
        }

        /// <summary>
        /// leg.Calendar serves as both roll and payment calendar; missing Basis,
        /// Include_First_Fixing and In_Fine_Payment fall back to their defaults (default basis,
        /// true, false), and no payment roll convention is passed, so payment dates use the leg's
        /// roll convention.
        /// </summary>
        public Schedule(Data.MELVIFENLeg leg, DateTime Schedule_Start, DateTime Schedule_End, Period Schedule_Period)
            : this(Schedule_Start, Schedule_End, Schedule_Period,
                    leg.ScheduleParams.Basis.GetValueOrDefault(),
                    leg.Calendar, leg.Calendar, leg.Payment_Gap, leg.Roll_Convention.Value,
                    leg.ScheduleParams.Stub, leg.ScheduleParams.Schedule_Type,
                    leg.ScheduleParams.Include_First_Fixing.GetValueOrDefault(true),
                    leg.ScheduleParams.In_Fine_Payment.GetValueOrDefault(),
                    leg.ScheduleParams.FirstRegularRollDate)
        { }

        /// <summary>
        /// Start date, end date and schedule type come from the SimpleSchedule; the remaining
        /// arguments pass through unchanged.
        /// </summary>
        public Schedule(SimpleSchedule sched, Period period, eBasis basis, Calendar rollCal, Calendar payCal, Period payGap, eRoll rollConv,
            eRoll? payRollConv, eStub? stubType, bool includeFirstPeriod, bool inFinePayment = false, DateTime? firstRegularRollDate = null) : 
            this(sched.StartDate, sched.EndDate,
                period, basis, rollCal, payCal, payGap, rollConv, payRollConv, stubType,
                sched.Type, includeFirstPeriod, inFinePayment, firstRegularRollDate) { }
        /// <summary>
        /// Same as the previous overload, but with no payment roll convention and no first regular
        /// roll date: both are passed as null.
        /// </summary>
        public Schedule(SimpleSchedule sched, Period period, eBasis basis, Calendar rollCal, Calendar payCal, Period payGap, eRoll rollConv,
            eStub? stubType, bool includeFirstPeriod, bool inFinePayment = false) :
            this(sched.StartDate, sched.EndDate,
                period, basis, rollCal, payCal, payGap, rollConv, null, stubType,
                sched.Type, includeFirstPeriod, inFinePayment, null)
        { }

        /// <summary>
        /// Passes a null payment roll convention, so the main constructor falls back to rollConv
        /// for payment dates.
        /// </summary>
        public Schedule(DateTime startDate, DateTime endDate, Period period, eBasis basis,
                        Calendar rollCal, Calendar payCal_, Period payGap_, eRoll rollConv, eStub? stubType, eSchedule? schedType,
                        bool includeFirstPeriod, bool inFinePayment = false, DateTime? firstRegularRollDate = null) :
            this(startDate, endDate, period, basis, rollCal, payCal_, payGap_, rollConv, null, stubType, schedType, includeFirstPeriod, inFinePayment, firstRegularRollDate)
        { }

        /// <summary>
        /// Main constructor. The SchedulePeriod arguments used throughout are, in order: Roll
        /// (unadjusted roll date), Start, End, Pay, accrual year fraction and NextRoll, as the copy
        /// in the truncating constructor confirms.
        /// </summary>
        public Schedule(DateTime startDate, DateTime endDate, Period period, eBasis basis, 
                        Calendar rollCal, Calendar payCal_, Period payGap_, eRoll rollConv, eRoll? payRollConv, eStub? stubType, eSchedule? schedType, 
                        bool includeFirstPeriod, bool inFinePayment, DateTime? firstRegularRollDate)
        {
            RollCalendar = rollCal;

            // A null payment calendar falls back to the roll calendar, and a null payment gap
            // falls back to Period._0B. The double-stub recursion passes the raw payCal_ and
            // payGap_, so it applies these same defaults.
            Calendar payCal = payCal_ ?? rollCal;
            Period payGap = payGap_ ?? Period._0B;

            this.Type = schedType.GetValueOrDefault(eSchedule.NONE);
            // A CO type is turned into STD, and the end date is moved one day later; everything
            // below, including the in-fine payment date, uses the shifted end date.
            if (Type == eSchedule.CO)
            {
                this.Type = eSchedule.STD;
                endDate = endDate.AddDays(1);
            }

            // The stub defaults to ShortStart; the general path may later overwrite it with
            // FullCoupon when the dates divide exactly.
            this.Stub = stubType.GetValueOrDefault(eStub.ShortStart);
            this.Period = period;
            this.Basis = basis;

            // The payment roll convention falls back to rollConv, and None is replaced by
            // Following, so payment-date AddTenor calls never receive None.
            if (payRollConv == null)
            {
                payRollConv = rollConv;
            }
            // For 1M LIBOR, rolling by Modifief is strange for all end coupon date
            if (payRollConv == eRoll.None)
            {
                payRollConv = eRoll.Following;
            }
            // Stays default(DateTime) unless inFinePayment is set; every later read of it is
            // guarded by inFinePayment.
            DateTime finalPaymentDate = default(DateTime);
            if (inFinePayment)
                finalPaymentDate = payCal.AddTenor(endDate, payGap, payRollConv.Value);

            // 1T & 1B
            if (this.Period == Period._1T)
            {
                StartDate = startDate;
                EndDate = endDate;
                DateTime payDate = payCal.AddTenor(endDate, payGap, payRollConv.Value);
                Stub = eStub.FullCoupon;
                DateTime adjustedMaturityDate = rollCal.DateAdjust(endDate, rollConv);
                Periods = ImmutableCollectionsMarshal.AsImmutableArray(
                            new[] { new SchedulePeriod(startDate, startDate, adjustedMaturityDate, payDate, Basis.BasisValue(startDate, adjustedMaturityDate), endDate) });
                return;
            }
            if (this.Period == Period._1B)
            {
                // The business-day path accepts only these bases.
                Contract.Requires(basis == eBasis.NONE || basis == eBasis.MM
                    || basis == eBasis.A4 || basis == eBasis.A5 || basis == eBasis.A5L || basis == eBasis.NL365 || basis == eBasis.AA_AFB || basis == eBasis.AA_ISDA
                    || basis == eBasis.BD252);
                var daysBetween = endDate - startDate;
                // The capacity is only an estimate of weekdays: 14 calendar days give 14*5/7 = 10.
                var schedPeriods = ImmutableArray.CreateBuilder<SchedulePeriod>(daysBetween.Days * 5 / 7);
                // Each period runs from one roll-calendar business day to the next, and the loop
                // stops once the next business day passes endDate. EndDate therefore becomes that
                // first business day beyond endDate; for example, start Monday and end Wednesday
                // with no holidays give Mon–Tue and Tue–Wed, and EndDate is Thursday.
                DateTime date = rollCal.DateAdjust(startDate, eRoll.Following); // start date
                DateTime nextDate = rollCal.GetNextBusinessDay(date);
                StartDate = date;
                while (nextDate <= endDate)
                {
                    double b = Basis.BasisValue(date, nextDate);
                    DateTime p = inFinePayment? finalPaymentDate: payCal.AddTenor(nextDate, payGap, payRollConv.Value);
                    schedPeriods.Add(new SchedulePeriod(date, date, nextDate, p, b, nextDate));
                    date = nextDate;
                    nextDate = rollCal.GetNextBusinessDay(date);
                }
                EndDate = nextDate;
                Stub = eStub.FullCoupon;
                this.Periods = schedPeriods.ToImmutable();
                return;
            }

            // in case of double stub period (other than from schedule), assume firstRegularDate not null
            // end date of stub period depends from first regular date
            DateTime date0 = startDate;

            // A double stub needs firstRegularRollDate; without it, an InvalidOperationException
            // is thrown.
            if (Stub.IsDouble())
            {
                if (firstRegularRollDate.HasValue)
                {
                    var firstRegularDate = firstRegularRollDate.Value;
                    // la construction du swap et du leg est réalisée en 2 étapes
                    //  1- construire les coupons réguliers
                    Schedule s2 = new(firstRegularDate, endDate, period, basis, rollCal, payCal_, payGap_, rollConv, payRollConv, Stub.GetEnd(), Type, true, inFinePayment, null);

                    //  2- construire le coupon stub avec la date du premier fixing (= date de début swap)
                    //    Si la date de début est égal à la date du premier coupon, pas de coupon stub
                    //    Sinon cas 1 de [Pricing Swaps.doc] ou cas 2
                    //        On met à jour la date de départ du swap pour prendre en compte les jours de weekend éventuel
                    StartDate = rollCal.DateAdjust(startDate, rollConv); // on peut potentiellement mettre à jour la date de fixing / donc date de début

                    EndDate = s2.EndDate;
                    // When the first period is excluded, or the first regular date does not come
                    // after the start, the result is just the regular part; StartDate keeps the
                    // adjusted start set above.
                    if (!includeFirstPeriod || firstRegularDate <= date0)
                    {
                        this.Periods = s2.Periods;
                        this.Stub = s2.Stub;
                        return;
                    }

                    // The stub kind is derived from the start, the period and the first regular
                    // date, then merged with the stub style of the regular part.
                    var stubPeriod = eStubExtensions.GetInitialStub(date0, period, firstRegularDate);
                    this.Stub = stubPeriod.Merge(s2.Stub);
                    // The stub ends where the regular part begins, which is the roll-adjusted
                    // first regular date; its NextRoll is the raw first regular date.
                    var firstDate = s2.StartDate; // end of stub
                    var stubPayment = inFinePayment ? finalPaymentDate: payCal.AddTenor(firstRegularDate, payGap, payRollConv.Value);
                    double stubValue = this.BasisValueInternal(StartDate, firstDate, stubPeriod);

#pragma warning disable IDE0056 // Use index operator
                    SchedulePeriod stubSchedulePeriod = new(date0, StartDate, firstDate, stubPayment, stubValue, firstRegularDate);
#pragma warning restore IDE0056 // Use index operator

                    Periods = s2.Periods.Prepend(stubSchedulePeriod).ToImmutableArray();
                    return;
                }
                else
                    throw new InvalidOperationException("First regular roll date must be filled in case of double stub");
            }

            // roll is the day of month passed to Date.GetRollDate. It stays 0 for weekly and daily
            // periods and for the imposed schedule types handled in the else branch.
            int roll = 0;
            int nbCoupons;
            // Weekly and daily periods with type NONE or EOM become STD and are counted in days.
            // For example, 2W over 28 days gives nbDays 14, and since 28 % 14 == 0 the stub
            // becomes FullCoupon with nbCoupons 2.
            if (((Type == eSchedule.NONE) || (Type == eSchedule.EOM))
                && ((this.Period.Multiplier == ePeriod.W) || (this.Period.Multiplier == ePeriod.D)))
            {
                Type = eSchedule.STD;
                int nbDays = this.Period.Nb;
                if (this.Period.Multiplier == ePeriod.W)
                    nbDays *= 7;
                if ((endDate - startDate).Days % nbDays == 0)
                    this.Stub = eStub.FullCoupon;
                nbCoupons = (endDate - startDate).Days / nbDays;
            }
            else
            {

                // The month count ignores the day of month: 31 Jan to 1 Jul counts as 6 months.
                // nbCoupons only sizes the date list, and Math.Max below guards against negative
                // values.
                int nbDeMois = (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month);
                int nbMoisPeriode = this.Period.ToNbMonths();
                nbCoupons = nbDeMois / nbMoisPeriode;

                if ((Type == eSchedule.NONE) || (Type == eSchedule.CDS))
                {  // recherche si on calcule si full coupon:
                    if (nbDeMois % nbMoisPeriode == 0)
                    {
                        // The stub becomes full coupon when the month count divides evenly and the
                        // days line up, or when one date is a month end and the other's day is
                        // later. For example, 31 Jan to 30 Apr with 3M: 3 % 3 == 0, 30 Apr is a
                        // month end and 31 > 30, so FullCoupon.
                        if ((endDate.Day == startDate.Day) || ((Date.IsLastDayOfMonth(endDate) && (startDate.Day > endDate.Day)) || (Date.IsLastDayOfMonth(startDate) && (endDate.Day > startDate.Day))))
                            this.Stub = eStub.FullCoupon;
                    }

                    // The roll day comes from the anchor side: the end date's day when generation
                    // runs backward (start stub or NONE), otherwise the start date's day.
                    if (Stub.IsStart() || (Stub == eStub.NONE))
                        roll = endDate.Day;
                    else
                        roll = startDate.Day;
                }

                else
                {   // day not done if user imposed a schedule type, since underlying logic of such roll rules are complex
                    // For imposed types with an end stub, the start is snapped to a roll date. IMM
                    // types, and EOM starts on day 20 or later, use the start's own month; EOM
                    // starts on day 10 or earlier with Following use the previous month; any other
                    // EOM start throws. Start stubs use the instance GetRollDate, which snaps only
                    // when adjusting would land on the start itself.
                    if (Stub != eStub.NONE)
                    {
                        if (Stub.IsEnd())
                        {
                            if (Type.IsIMM()
                                || (Type == eSchedule.EOM && startDate.Day >= 20))
                                date0 = Date.GetRollDate(startDate, Type);
                            else if (Type == eSchedule.EOM && startDate.Day <= 10 && rollConv == eRoll.Following)
                                date0 = Date.GetRollDate(startDate.AddMonths(-1), Type);
                            else if (Type == eSchedule.EOM)
                                throw new ArgumentException("Error in InitSchedule : wrong start date for EOM");
                        }
                        else
                        {
                            date0 = this.GetRollDate(startDate, rollCal, rollConv, Type);
                        }
                    }
                    if (Stub.IsEnd())
                    {
                        endDate = this.GetRollDate(endDate, rollCal, rollConv, Type);
                    }
                }
            }


            List<DateTime> list = new(Math.Max(0, nbCoupons));
#pragma warning disable IDE0053 // Use expression body for lambda expression
            // This is true for every type other than NONE, or when both dates are month ends; it
            // is passed to Date.AddTenor.
            var endOfMonth = !(Type == eSchedule.NONE)
                || (Date.IsLastDayOfMonth(startDate) && Date.IsLastDayOfMonth(endDate));
#pragma warning restore IDE0053 // Use expression body for lambda expression

            int i = 0;
            // End-stub generation runs forward from date0. Each date is computed from date0 with a
            // multiplied tenor rather than from the previous date, so a day clipped in a short
            // month is not carried into later dates.
            if (Stub.IsEnd())
            {
                DateTime date00 = date0;
                while (date00 < endDate)
                {
#pragma warning disable IDE0220 // Add explicit cast
                    list.Add(date00);
#pragma warning restore IDE0220 // Add explicit cast
                    date00 = Date.GetRollDate(Date.AddTenor(date0, Period.Multiply(i + 1), endOfMonth), Type, roll);
                    i++;
                }
                // For example, from 1 Jan to 15 Apr with 1M, the list holds 1 Jan, 1 Feb, 1 Mar
                // and 1 Apr, and 1 May overshoots. An exact hit would make a full coupon. ShortEnd
                // appends 15 Apr, giving a last period of 1 Apr–15 Apr. Otherwise 1 Apr is
                // replaced, giving a long last period of 1 Mar–15 Apr; a single generated date
                // always appends.
                if (date00 == endDate)
                {
                    list.Add(endDate);
                    Stub = eStub.FullCoupon;
                }
                else if (Stub == eStub.ShortEnd || i == 1)
                {
                    list.Add(endDate);
                }
                else
                {
                    list[list.Count - 1] = endDate;
                }
            }
            else
            {
                // Start-stub and NONE generation runs backward from the end date's roll date, each
                // date computed from endDate with a negative multiplied tenor.
                DateTime date__0 = Date.GetRollDate(endDate, Type, roll);

                while (date__0 > date0)
                {
#pragma warning disable IDE0220 // Add explicit cast
                    list.Add(date__0);
#pragma warning restore IDE0220 // Add explicit cast
                    date__0 = Date.GetRollDate(Date.AddTenor(endDate, Period.Multiply(-(i + 1)), endOfMonth), Type, roll);
                    i++;
                }
                if (date__0 == date0)
                {
                    list.Add(date0);
                    Stub = eStub.FullCoupon;
                }
                else
                {
                    // With stub NONE, the overshooting date before date0 becomes the first roll,
                    // so the schedule starts before the requested start. ShortStart, or a single
                    // generated date, appends date0; a long start replaces the earliest generated
                    // date with date0.
                    if (Stub == eStub.NONE)
                        list.Add(date__0);
                    else if (Stub == eStub.ShortStart || i == 1)
                        list.Add(date0);
                    else
                        list[list.Count - 1] = date0;
                }
                // Dates were collected newest first, so they are reversed into ascending order.
                list.Reverse();
            }

            // StartDate is the roll-adjusted first date, while EndDate keeps the unadjusted,
            // possibly snapped, end date.
            this.StartDate = rollCal.DateAdjust(list[0], rollConv);
            EndDate = endDate;
            i = list.Count - 1;
            // A single date cannot bound any period, so the schedule is empty.
            if (i == 0)
                this.Periods = ImmutableArray<SchedulePeriod>.Empty;
            else
            {
                List<DateTime> startList = new(i);
                List<DateTime> endList = new(i);

                startList.Add(this.StartDate);
                endDate = this.StartDate;

                List<int> removeList = new();
                // Intermediate dates are adjusted one by one. A date whose adjusted value does not
                // move strictly past the previous one is skipped, for example two roll dates that
                // both roll forward to the same Monday. The last date is handled after the loop.
                for (int j = 0; j < i - 1; j++)
                {
                    DateTime tmp = rollCal.DateAdjust(list[j + 1], rollConv);
                    if (tmp > endDate)
                    {
                        endDate = tmp;
                        endList.Add(endDate);
                        startList.Add(endDate);
                    }
                    else
                        removeList.Add(j + 1);
                }

                // removeList holds indices into list of the skipped dates; they are passed to
                // list.Remove before list is indexed alongside startList and endList.
                list.Remove(removeList);
                // For CDS, the last period ends one calendar day after its unadjusted last roll;
                // for other types it ends on the adjusted last roll.
                if (Type == eSchedule.CDS)
                    endList.Add(list[^1].AddDays(1));
                else
                    endList.Add(rollCal.DateAdjust(list[^1], rollConv));

                i = endList.Count;

                // The first period is dropped when it is excluded or has no length. Its roll date
                // goes with it, so list stays aligned with the periods; a start stub then counts
                // as FullCoupon, and StartDate moves to the new first start.
                if (!includeFirstPeriod || (endList[0] - startList[0]).Days <= 0)
                {
                    startList.RemoveAt(0);
                    endList.RemoveAt(0);
                    list.RemoveAt(0);
                    if (Stub.IsStart())
                        Stub = eStub.FullCoupon;
                    if (startList.Count > 0)
                        StartDate = startList[0];

                }
                else
                {
                    // A final period of zero or negative length is dropped, and an end stub then
                    // counts as FullCoupon.
                    if ((endList[i - 1] - startList[i - 1]).Days <= 0)
                    {
                        startList.RemoveAt(i - 1);
                        endList.RemoveAt(i - 1);
                        if (Stub.IsEnd())
                            Stub = eStub.FullCoupon;
                    }
                }

                i = endList.Count;
                // création des SchedulePeriod
                var args = ImmutableArray.CreateBuilder<SchedulePeriod>(i);

                for (int j = 0; j < i; j++)
                {
                    // The accrual depends on the period's position because the ISMA/ICMA bases
                    // treat stub periods differently. Pay is the period end plus the gap, or the
                    // in-fine date; for CDS, the last payment is taken from the unadjusted last
                    // roll rather than its one-day-later end.
                    double value = this.BasisValueInternal(j, i, startList[j], endList[j]);
                    
                    var pay = inFinePayment? finalPaymentDate: payCal.AddTenor(endList[j], payGap, payRollConv.Value);
                    if (j == i - 1 && Type == eSchedule.CDS)
                        pay = payCal.AddTenor(list[j + 1], payGap, payRollConv.Value);
                    args.Add(new(list[j], startList[j], endList[j], pay, value, list[j + 1]));
                }
                this.Periods = args.ToImmutable();
            }
        }
        /// <summary>
        /// Returns the schedule-type roll date for the date only when adjusting that roll date with
        /// rollConv lands exactly on the given date; otherwise the date is returned unchanged. For
        /// EOM starts on day 10 or earlier with Following, the previous month's roll date is
        /// tested.
        /// </summary>
        private DateTime GetRollDate(DateTime date, Calendar rollCal, eRoll rollConv, eSchedule schedType)
        {
            var retVal = date;

            if (schedType.IsIMM() || (schedType == eSchedule.EOM && date.Day >= 20))
            {   // c'est un IMM et on est en fin de mois
                if ((rollCal.DateAdjust(Date.GetRollDate(date, Type), rollConv) - date).Days == 0)
                    retVal = Date.GetRollDate(date, Type);
            }
            else if (schedType == eSchedule.EOM && date.Day <= 10 && rollConv == eRoll.Following)
            {   // EOM & le started day du swap se situe aux alentours de la fin de mois : on calcule le mois en cours. Dans cette condition, date.Day <= 10 est inclu
                if ((rollCal.DateAdjust(Date.GetRollDate(date.AddMonths(-1), Type), rollConv) - date).Days == 0)
                    retVal = Date.GetRollDate(date.AddMonths(-1), Type);
            }
            return retVal;
        }

        /// <summary>
        /// Keeps the first nbFlows periods and marks the result FullCoupon. For CDS, the last kept
        /// period is ended one day after its NextRoll with a recomputed accrual. For other types,
        /// EndDate is StartDate plus nbFlows periods with month-end handling, not the last kept
        /// period's end.
        /// </summary>
        public Schedule(int nbFlows, Schedule bigSchedule) // créer une shedule avec les nbFlows première de bigSchedule
        {
            Contract.Requires(nbFlows <= bigSchedule.Length);
            this.Basis = bigSchedule.Basis;
            this.Period = bigSchedule.Period;
            this.StartDate = bigSchedule.StartDate;
            this.Stub = eStub.FullCoupon;
            this.Type = bigSchedule.Type;
            this.RollCalendar = bigSchedule.RollCalendar;
            if (this.Type == eSchedule.CDS && nbFlows > 0)
            {
                var lastPeriod = bigSchedule.Periods[nbFlows - 1];
                var endDate0 = lastPeriod.NextRoll.AddDays(1);
                if (lastPeriod.End != endDate0)
                {
                    lastPeriod = new SchedulePeriod(lastPeriod.Roll, lastPeriod.Start, endDate0, lastPeriod.Pay, Basis.BasisValue(lastPeriod.Start, endDate0), lastPeriod.NextRoll);
                    this.Periods = bigSchedule.Periods.Take(nbFlows - 1).Concat([lastPeriod]).ToImmutableArray();
                }
                else
                    this.Periods = bigSchedule.Periods.Take(nbFlows).ToImmutableArray();

                EndDate = lastPeriod.End;
            }
            else
            {
                this.Periods = bigSchedule.Periods.Take(nbFlows).ToImmutableArray();
                this.EndDate = Date.AddTenor(StartDate, this.Period.Multiply(nbFlows), true);
            }
        }
        /// <summary>
        /// Each period is copied with the shift through the SchedulePeriod constructor. StartDate
        /// and EndDate move by plain calendar days with no business-day adjustment; a negative
        /// shift moves them earlier.
        /// </summary>
        public Schedule(Schedule sched, int shiftInDays)
        {
            Periods = sched.Periods.Select(p => new SchedulePeriod(p, shiftInDays)).ToImmutableArray();
            this.Basis = sched.Basis;
            this.Period = sched.Period;
            this.StartDate = sched.StartDate.AddDays(shiftInDays);
            this.EndDate = sched.EndDate.AddDays(shiftInDays);
            this.Stub = sched.Stub;
            this.Type = sched.Type;
            this.RollCalendar = sched.RollCalendar;
        }

        /// <summary>
        /// Used by the derivation methods to assemble a schedule from finished periods, without
        /// regenerating any dates.
        /// </summary>
        Schedule(IEnumerable<SchedulePeriod> periods, eBasis basis, 
            Period period, DateTime startDate, DateTime endDate,
            eStub stub, eSchedule type, Calendar rollCalendar)
        {
            this.Periods = periods.ToImmutableArray();
            this.Basis = basis;
            this.Period = period;
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.Stub = stub;
            this.Type = type;
            this.RollCalendar = rollCalendar;
        }
        #endregion

        public ImmutableArray<SchedulePeriod> Periods { get; }

        // Mutation
        /// <summary>
        /// Create another schedule in which first period is [startDate..newPeriod.nextRoll]
        /// </summary>
        public Schedule IncreaseStartDate(DateTime startDate)
        {
            // Periods ending before startDate are skipped, and the first remaining period is
            // restarted at startDate with its accrual recomputed by the plain basis, not the
            // ISMA/ICMA stub path. The result is always marked ShortStart.
            Contract.Requires(startDate > this.StartDate && startDate < this.EndDate);
            var arr = Periods.SkipWhile(p => p.End < startDate).ToArray();
            arr[0] = new(startDate, startDate, arr[0].End, arr[0].Pay, Basis.BasisValue(startDate, arr[0].End), arr[0].NextRoll);
            return new(arr, Basis, Period, startDate, EndDate, eStub.ShortStart, Type, RollCalendar);
        }
        /// <summary>
        /// Returns this when already full coupon, and rejects long stubs. Any other stub style is
        /// completed at the end.
        /// </summary>
        public Schedule CreateFullCouponSchedule()
        {
            if (Stub == eStub.FullCoupon)
                return this;
            if (Stub == eStub.LongEnd || Stub == eStub.LongStart)
                throw new InvalidOperationException($"Can't create full coupon Schedule from {Stub} stub");
            DateTime startDate = StartDate;
            DateTime endDate = EndDate;

#pragma warning disable IDE0053 // Use expression body for lambda expression
            bool endOfMonth = !(Type == eSchedule.NONE) || (Date.IsLastDayOfMonth(startDate) && Date.IsLastDayOfMonth(endDate));
#pragma warning restore IDE0053 // Use expression body for lambda expression
            SchedulePeriod[] array = [.. Periods];
            // The start is rebuilt by stepping Length periods back from EndDate on EndDate's day.
            // For example, 3 quarterly periods ending 15 Dec give 15 Mar, rolled Following on
            // RollCalendar.
            if (Stub == eStub.ShortStart)
            {
                int rollDay = endDate.Day;
                var originalStartDate = Date.GetRollDate(Date.AddTenor(endDate, this.Period.Multiply(-Periods.Length), endOfMonth), Type, rollDay);
                startDate = RollCalendar.DateAdjust(originalStartDate, eRoll.Following);
                array[0] = new(originalStartDate, startDate, array[0].End, array[0].Pay, Basis.BasisValue(startDate, array[0].End), array[0].NextRoll);
            }
            else
            {
                // The end is rebuilt by stepping Length periods forward from StartDate on its day.
                // The last period's Pay is set to the adjusted end itself, so no payment gap is
                // applied.
                int rollDay = startDate.Day;
                var originalEndDate = Date.GetRollDate(Date.AddTenor(startDate, this.Period.Multiply(Periods.Length), endOfMonth), Type, rollDay);
                endDate = RollCalendar.DateAdjust(originalEndDate, eRoll.Following);
                int l = array.Length - 1;
                array[l] = new(array[l].Roll, array[l].Start, endDate, endDate, Basis.BasisValue(array[l].Start, endDate), originalEndDate);
            }
            return new(array, Basis, Period, startDate, endDate, eStub.FullCoupon, Type, RollCalendar);
        }

        // extraction des flows compris dans une fenêtre de dates
        public Schedule? GetSubSchedule(DateTime firstRollDate, DateTime? lastRollDate = null)
        {
            // The window defaults to the last period's NextRoll. Periods are kept from the first
            // one whose Roll reaches firstRollDate, while their NextRoll stays within the window.
            // The result is null when no period qualifies, and the stub style is copied unchanged.
            lastRollDate ??= Periods[^1].NextRoll;
            var dates = Periods.SkipWhile(p => p.Roll < firstRollDate).TakeWhile(p => p.NextRoll <= lastRollDate).ToArray();
            if (dates.None())
                return null;
            return new(dates, Basis, Period, dates[0].Start, dates[^1].End, Stub, Type, RollCalendar);
        }
        #region methods
        public DateTime DateMax()
        {
            // Returns the later of the last payment date and EndDate; with no periods, EndDate is
            // compared against default(DateTime).
            return Date.Max(Periods.LastOrDefault()?.Pay ?? default, EndDate);
        }
        /// <summary>
        /// Uses Roll dates when isStart is true and NextRoll dates otherwise. Dates outside the
        /// range clamp to the first or last, and ties go to the earlier date. For example, between
        /// 1 Mar and 1 Apr, 16 Mar is 16 days from April and 15 from March, so 1 Mar is returned.
        /// </summary>
        public DateTime GetClosestRollDate(DateTime date, bool isStart)
        {
            List<DateTime> rollDates;
            if (isStart)
            {
                rollDates = Periods.Select(p => p.Roll).ToList();
            }
            else
            {
                rollDates = Periods.Select(p => p.NextRoll).ToList();
            }

            if (date <= rollDates[0])
            {
                return rollDates[0];
            }

            if (date >= rollDates[^1])
            {
                return rollDates[^1];
            }

            int sup = rollDates.FindIndex(d => d > date);
            if ((rollDates[sup] - date).Days < (date - rollDates[sup - 1]).Days)
            {
                return rollDates[sup];
            }
            else
            {
                return rollDates[sup - 1];
            }
        }
        /// <summary>
        /// A period counts as a stub only if it is first with a start stub or last with an end
        /// stub; all others are priced as full coupons.
        /// </summary>
        private double BasisValueInternal(int i, int nbPeriods, DateTime start, DateTime end)
        {
            if (Basis == eBasis.AA_ISMA || Basis == eBasis.AA_ICMA)
            {
                bool isStub = false;
                if (i == 0 && Stub.IsStart())
                {
                    isStub = true;
                }
                else if (i == nbPeriods - 1 && Stub.IsEnd())
                {
                    isStub = true;
                }

                eStub stubSelected = (isStub) ? Stub : eStub.FullCoupon;

                return BasisValueInternal(start, end, stubSelected);
            }
            else
            {
                return this.Basis.BasisValue(start, end);
            }

        }

        /// <summary>
        /// For ISMA/ICMA, the result is the fraction of a regular period times
        /// Period.ToYearFraction(). A short start divides by the regular period ending at end: with
        /// 6M, 1 Mar–1 Jun gives 92/182. Long stubs add 1 for the regular part plus the extra part
        /// over the adjacent regular period. FullCoupon leaves vf at 1.
        /// </summary>
        private double BasisValueInternal(DateTime start, DateTime end, eStub stub)
        {
            if (Basis == eBasis.AA_ISMA || Basis == eBasis.AA_ICMA)
            {
                double nbDays;
                double nbDaysTotal;
                double vf = 1;
                switch (stub)
                {
                    case eStub.ShortStart:
                        nbDays = (end - start).Days;
                        nbDaysTotal = (end - Date.SubtractTenor(end, this.Period, true)).Days;
                        vf = nbDays / nbDaysTotal;
                        break;
                    case eStub.ShortEnd:
                        nbDays = (end - start).Days;
                        nbDaysTotal = (Date.AddTenor(start, this.Period, true) - start).Days;
                        vf = nbDays / nbDaysTotal;
                        break;
                    case eStub.LongStart:
                        DateTime middleDate1 = Date.SubtractTenor(end, this.Period, true);
                        nbDays = (middleDate1 - start).Days;
                        nbDaysTotal = (middleDate1 - Date.SubtractTenor(middleDate1, this.Period, true)).Days;
                        vf = 1 + (nbDays / nbDaysTotal);
                        break;
                    case eStub.LongEnd:
                        DateTime middleDate = Date.AddTenor(start, this.Period, true);
                        nbDays = (end - middleDate).Days;
                        nbDaysTotal = (Date.AddTenor(middleDate, this.Period, true) - middleDate).Days;
                        vf = 1 + (nbDays / nbDaysTotal);
                        break;
                }
                return vf * Period.ToYearFraction();
            }
            else
            {
                return this.Basis.BasisValue(start, end);
            }
        }

        /// <summary>
        /// Year fraction for a sub-range of a period; the stub position is found by IndexOf, and a
        /// period that is not found is treated as regular. A full coupon uses the days' share of
        /// the period's own length. Long stubs are split at the regular boundary, and each side is
        /// weighted by its own regular period length.
        /// </summary>
        public double BasisValue(SchedulePeriod period, DateTime start, DateTime end)
        {
            if (Basis == eBasis.AA_ISMA || Basis == eBasis.AA_ICMA)
            {
                int indexOf = Periods.IndexOf(period);
                bool isStub = false;
                if (indexOf == 0 && Stub.IsStart())
                {
                    isStub = true;
                }
                else if (indexOf == Periods.Length - 1 && Stub.IsEnd())
                {
                    isStub = true;
                }

                eStub stubSelected = (isStub) ? Stub : eStub.FullCoupon;

                double nbDays;
                double nbDaysTotal;
                double vf = 0;
                switch (stubSelected)
                {
                    case eStub.FullCoupon:
                        nbDays = (end - start).Days;
                        nbDaysTotal = (period.End - period.Start).Days;
                        vf = nbDays / nbDaysTotal;
                        break;
                    case eStub.ShortStart:
                        nbDays = (end - start).Days;
                        nbDaysTotal = (period.End - Date.SubtractTenor(period.End, this.Period, true)).Days;
                        vf = nbDays / nbDaysTotal;
                        break;
                    case eStub.ShortEnd:
                        nbDays = (end - start).Days;
                        nbDaysTotal = (Date.AddTenor(period.Start, this.Period, true) - period.Start).Days;
                        vf = nbDays / nbDaysTotal;
                        break;
                    case eStub.LongStart:
                        DateTime middleDate1 = Date.SubtractTenor(period.End, this.Period, true);
                        if (end > middleDate1) { vf = (end - Date.Max(middleDate1, start)).Days / (double)(period.End - middleDate1).Days; }
                        if (start < middleDate1) { vf += (Date.Min(end,middleDate1) - start).Days / (double)(middleDate1 - Date.SubtractTenor(middleDate1, this.Period, true)).Days; }
                        break;
                    case eStub.LongEnd:
                        DateTime middleDate = Date.AddTenor(period.Start, this.Period, true);
                        if (start < middleDate) { vf = (Date.Min(end,middleDate) - start).Days / (double)(middleDate - period.Start).Days; }
                        if (end > middleDate) { vf += (end - Date.Max(start, middleDate)).Days / (double)((Date.AddTenor(middleDate, this.Period, true)) - middleDate).Days; }
                        break;
                }
                return vf * Period.ToYearFraction();
            }
            else
            {
                return Basis.BasisValue(start, end);
            }
        }
        public SimpleSchedule GetSimpleSchedule()
        {
            return new SimpleSchedule(this.StartDate, this.EndDate, this.Type);
        }
        #endregion

        /// <summary>
        /// Regular periods count in months, while a stub period counts its days over 365. For
        /// example, 4 quarterly periods with a 45-day short start give 3*3/12 + 45/365 ≈ 0.873.
        /// </summary>
        public double GetDurationInYears()
        {
            if (Periods.Length == 0)
                return 0.0;
            else if (Period == Period._1T)
                return (Periods[0].End - Periods[0].Start).Days / 365.0;
            else
            {
                int nbMonths = this.Period.ToNbMonths();
                switch (Stub)
                {
                    case eStub.ShortStart:
                    case eStub.LongStart:
                        return ((nbMonths * (Periods.Length - 1)) / 12.0) + (Periods[0].End - Periods[0].Start).Days / 365.0;
                    case eStub.ShortEnd:
                    case eStub.LongEnd:
                        return ((nbMonths * (Periods.Length - 1)) / 12.0) + (Periods[^1].End - Periods[^1].Start).Days / 365.0;
                    default:
                        return ((nbMonths * Periods.Length) / 12.0);
                }
            }
        }
        /// <summary>
        /// Uses the same calendar for rolls and payments, a zero payment gap and no roll
        /// convention, so payment dates roll Following. The type is EOM when maturity is a month
        /// end, otherwise STD, and the first period is always included.
        /// </summary>
        public static Schedule CreateBondSchedule(DateTime startDate, DateTime maturityDate, Period period, eBasis basis, 
            Calendar calendar, eStub stub)
        {
            return new Schedule(startDate, maturityDate, period, basis, calendar, calendar, 
                Period._0B, eRoll.None, stub,
                Date.IsLastDayOfMonth(maturityDate) ? eSchedule.EOM : eSchedule.STD, true);
        }
        public static Schedule CreateBondSchedule(SimpleSchedule sched, Period period, eBasis basis, Calendar calendar,
            eStub stub)
        {
            return new Schedule(sched.StartDate, sched.EndDate, period, basis, calendar, calendar, Period._0B, eRoll.None, stub, sched.Type, true);
        }
        /// <summary>
        /// Iterator method: the schedule is built lazily on the first MoveNext, with Calendar.NONE
        /// and no roll convention. It yields every period's Roll, then the raw endDate if
        /// requested.
        /// </summary>
        public static IEnumerable<DateTime> GetRollDates(DateTime startDate, DateTime endDate, Period period, eStub stub,
            eSchedule schedule, bool includeLastDate)
        {
            var schedule_ = new Schedule(startDate, endDate, period, eBasis.NONE, Calendar.NONE, null, null, eRoll.None, stub, schedule, true);
            foreach (var p in schedule_)
                yield return p.Roll;
            if (includeLastDate)
                yield return endDate;
        }
        #region override
        public override string ToString()
        {
            return $"{StartDate:d} {EndDate:d}, {Period} {Type}, {Length} periods";
         
        }

        /// <summary>
        /// Enumerates Periods in order; the non-generic overload below does the same.
        /// </summary>
        public IEnumerator<SchedulePeriod> GetEnumerator()
        {
            return ((IEnumerable<SchedulePeriod>)Periods).GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SchedulePeriod>)Periods).GetEnumerator();
        }
        #endregion
        public SchedulePeriod this[int i]
        {
            get { return this.Periods[i]; }
        }
        [Pure]
        public eBasis Basis { get; }
        [Pure]
        public Period Period { get; }
        [Pure]
        public DateTime StartDate { get; }
        public int Length
        {
            get { return this.Periods.Length; }
        }
        public DateTime EndDate { get; }
        [Pure]
        public eStub Stub { get; }
        public eSchedule Type { get; }
        public Calendar RollCalendar { get; }

        /// <summary>
        /// Builds regular periods from a tenor maturity with no stub handling; the maturity must be
        /// a whole number of periods. EndDate is computed from the raw startDate, while the periods
        /// start from the roll-adjusted StartDate.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Schedule(DateTime startDate, Period maturity, Period period, eBasis basis,
        Calendar calendar, Period payGap, eRoll rollConv, bool eomAdjustment=true)
        {
            Contract.Requires(Period.IsDivisible(period, maturity));
            RollCalendar = calendar;
            StartDate = RollCalendar.DateAdjust(startDate, rollConv);
            EndDate = Date.AddTenor(startDate, maturity, eomAdjustment);
            if (eomAdjustment &&
                Date.IsLastDayOfMonth(StartDate))
            {
                Type = eSchedule.EOM;
            }
            else
            {
                Type = eSchedule.STD;
            }
            this.Period = period;
            this.Basis = basis;
            this.Stub = eStub.FullCoupon;
            int period_size = Period.Divide(maturity, period);

            var args = ImmutableArray.CreateBuilder<SchedulePeriod>(period_size);


            DateTime date0 = StartDate;
            // The first roll is the adjusted StartDate, and later rolls step from the previous
            // unadjusted roll. Each period starts where the previous adjusted end fell, so periods
            // are contiguous, and Pay applies payGap through AddGap.
            DateTime prDate = Date.AddTenor(date0, period, eomAdjustment);
            DateTime prStart = StartDate;
            DateTime prEnd = RollCalendar.DateAdjust(prDate, rollConv);

            for (int i = 0; i < period_size; ++i)
            {
                double r = this.BasisValueInternal(prStart, prEnd, eStub.FullCoupon);
                DateTime p = calendar.AddGap(prEnd, payGap);
                args.Add(new SchedulePeriod(date0, prStart, prEnd, p, r, prDate) );
                date0 = prDate;
                prDate = Date.AddTenor(date0, period, eomAdjustment);
                prStart = prEnd;
                prEnd   = RollCalendar.DateAdjust(prDate, rollConv);
            }

            Periods = args.ToImmutable();
        }
    }
}
