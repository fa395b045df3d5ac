/*
 * Extension helpers for period enums. They turn loose period words into ePeriod and say which
 * periods are regular or month-based. They give fixed conversion ratios between periods, and turn
 * a periodicity into a Period or a year fraction into a periodicity. The last method lazily
 * enumerates end-of-period business dates between two bounds. It walks a cursor date forward with
 * a calendar, snapping to each period end and then stepping past it.
 */
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN
{
    #region period

    public static class ePeriodExtensions
    {
        /// <summary>
        /// Trailing 's' characters are trimmed before lowercasing, so "business days" becomes
        /// "business day" and gives B. Text that matches no case returns null instead of throwing.
        /// </summary>
        public static ePeriod? TryParse(string str)
        {
            str = str.TrimEnd('s').ToLowerInvariant();
            return str switch
            {
                "business day"     => ePeriod.B,
                "day" or "dail"    => ePeriod.D,
                "week"             => ePeriod.W,
                "month" or "mnth"  => ePeriod.M,
                "year"             => ePeriod.Y,
                "term" or "expi"   => ePeriod.T,
                _ => null
            };
        }

        /// <summary>
        /// Business days (B) and term (T) are not regular; only calendar-length periods are.
        /// </summary>
        public static bool IsRegular(this ePeriod period)
        {
            return period is ePeriod.D or ePeriod.W or ePeriod.M or ePeriod.Y;
        }

        /// <summary>
        /// True for periods measured in whole months, where a year counts as twelve.
        /// </summary>
        public static bool IsMonthly(this ePeriod period)
        {
            return period is ePeriod.M or ePeriod.Y;
        }

        /// <summary>
        /// Returns how many period2 units make one period1 unit, using fixed approximations: Y over
        /// M gives 12, M over D gives 30. Only larger-over-smaller pairs are defined, so M over Y
        /// throws.
        /// </summary>
        public static int GetRatio(this ePeriod period1, ePeriod period2)
        {
            if (period1 == period2)
                return 1;

            switch (period1)
            {
                case ePeriod.W:
                    if (period2 == ePeriod.D)
                        return 7;
                    break;

                case ePeriod.M:
                    switch (period2)
                    {
                        case ePeriod.D: return 30;
                        case ePeriod.W: return 4;
                    }
                    break;

                case ePeriod.Y:
                    switch (period2)
                    {
                        case ePeriod.D: return 365;
                        case ePeriod.W: return 52;
                        case ePeriod.M: return 12;
                    }
                    break;
            }
            
            // Reached for every pair not listed, including reversed pairs and any pair with B or T
            // that is not identical.
            throw new InvalidOperationException();
        }
    }

    [ExcludeFromCodeCoverage]
    public static class ePeriodicityExtensions
    {
        /// <summary>
        /// Any periodicity without a case here throws instead of returning a default.
        /// </summary>
        public static Period ToPeriod(this ePeriodicity periodicity)
        {
            switch (periodicity)
            {
                case ePeriodicity.Daily:
                    return Period._1D;

                case ePeriodicity.Weekly:
                    return Period._1W;

                case ePeriodicity.Monthly:
                    return Period._1M;

                case ePeriodicity.Quarterly:
                    return Period._3M;

                case ePeriodicity.SemiAnnual:
                    return Period._6M;

                case ePeriodicity.Annual:
                    return Period._1Y;

                default:
                    throw new InvalidOperationException(nameof(ToPeriod));
            }
        }

        /// <summary>
        /// Compares with exact double equality, so 0.25 gives Quarterly. A rounded value such as
        /// 0.0833 is not exactly 1.0/12 and falls through to default_.
        /// </summary>
        public static ePeriodicity GetPeriod(double periodicity, ePeriodicity default_)
        {
            if (periodicity == 1.0 / 365)
                return ePeriodicity.Daily;

            else if (periodicity == 1.0 / 52)
                return ePeriodicity.Weekly;

            else if (periodicity == 1.0 / 12)
                return ePeriodicity.Monthly;

            else if (periodicity == 1.0 / 4)
                return ePeriodicity.Quarterly;

            else if (periodicity == 1.0 / 2)
                return ePeriodicity.SemiAnnual;

            else if (periodicity == 1)
                return ePeriodicity.Annual;

            else
                return default_;
        }

        /// <summary>
        /// Lazy iterator that yields each period end within [firstDate, lastDate], rolled back to a
        /// business day by the calendar. Each pass snaps the cursor to the current period's end,
        /// yields it if it is in range, then steps it forward. The loop stops once the cursor
        /// passes lastDate.
        /// </summary>
        public static IEnumerable<DateTime> GetEndOfPeriodDates(this ePeriodicity period, DateTime firstDate, DateTime lastDate, Calendar calendar)
        {
            // Starting one day early lets the first Daily step land on firstDate itself when it is
            // a business day.
            var currentDate = firstDate.AddDays(-1.0);
            while (currentDate <= lastDate)
            {
                switch (period)
                {
                    case ePeriodicity.Daily:
                        // No step is added after this case, because moving to the next business
                        // day already advances the cursor.
                        currentDate = calendar.GetNextBusinessDay(currentDate);
                        break;
                    case ePeriodicity.Weekly:
                        currentDate = calendar.DateAdjust(currentDate.GetNext(DayOfWeek.Friday), eRoll.Preceding);
                        break;
                    case ePeriodicity.Monthly:
                        currentDate = calendar.DateAdjust(currentDate.GetLastDayOfMonth(), eRoll.Preceding);
                        break;
                    case ePeriodicity.Quarterly:
                        currentDate = calendar.DateAdjust(Date.GetLastDayOfQuarter(currentDate), eRoll.Preceding);
                        break;
                    case ePeriodicity.SemiAnnual:
                        currentDate = calendar.DateAdjust(Date.GetLastDayOfSemester(currentDate), eRoll.Preceding);
                        break;
                    case ePeriodicity.Annual:
                        // Unlike the other cases, the year end is not rolled to a business day, so
                        // 31 December is yielded as it is.
                        currentDate = new DateTime(currentDate.Year, 12, 31);
                        break;
                }
                // A Preceding roll can pull a period end before firstDate, and the last snap can
                // land past lastDate, so both bounds are checked.
                if (currentDate >= firstDate && currentDate <= lastDate)
                    yield return currentDate;

                switch (period)
                {
                    case ePeriodicity.Weekly:
                        // GetNext takes the Friday strictly after: six days on stays before the
                        // next Friday, also from a Friday moved back to a business day.
                        currentDate = currentDate.AddDays(6.0);
                        break;
                    // Stepping one month from a month end lands inside the next month, so the next
                    // pass snaps to that month's end. Quarterly, semi-annual and annual steps work
                    // the same way over their spans.
                    case ePeriodicity.Monthly:
                        currentDate = currentDate.AddMonths(1);
                        break;
                    case ePeriodicity.Quarterly:
                        currentDate = currentDate.AddMonths(3);
                        break;
                    case ePeriodicity.SemiAnnual:
                        currentDate = currentDate.AddMonths(6);
                        break;
                    case ePeriodicity.Annual:
                        currentDate = currentDate.AddYears(1);
                        break;
                }
            }
        }
    }

    #endregion
}
