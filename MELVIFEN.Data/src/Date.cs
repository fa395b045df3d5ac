namespace MELVIFEN;

/// <summary>
/// Calendar-free date arithmetic: tenors, roll dates, month and quarter ends. Business-day
/// tenors (B, F) count weekdays only; holidays are the business of a Calendar.
/// </summary>
public static class Date
{
    public static DateTime Min(DateTime a, DateTime b) => a <= b ? a : b;

    public static DateTime Max(DateTime a, DateTime b) => a >= b ? a : b;

    /// <summary>
    /// The CDS reference date of a trade date: the first 20 June or 20 December after it, as a tenor.
    /// </summary>
    public static Tenor GetCDSRefDateAsTenor(DateTime date)
    {
        var refDate = new DateTime(date.Year, date.Month < 6 || date.Month == 6 && date.Day < 20 ? 6 : 12, 20);
        return new Tenor(refDate > date ? refDate : new DateTime(date.Year + 1, 6, 20));
    }

    public static bool IsLastDayOfMonth(this DateTime date) => date.Day == DateTime.DaysInMonth(date.Year, date.Month);

    public static DateTime GetLastDayOfMonth(this DateTime date) => new(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));

    public static DateTime GetFirstDayOfMonth(this DateTime date) => new(date.Year, date.Month, 1);

    /// <summary>Last day of the quarter of the date, moved by the given number of months first.</summary>
    public static DateTime GetLastDayOfQuarter(this DateTime date, int monthShift = 0)
    {
        var d = date.AddMonths(monthShift);
        return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 3, 1).GetLastDayOfMonth();
    }

    public static DateTime GetLastDayOfSemester(DateTime date) => new DateTime(date.Year, date.Month <= 6 ? 6 : 12, 1).GetLastDayOfMonth();

    /// <summary>The first given day of week strictly after the date.</summary>
    public static DateTime GetNext(this DateTime date, DayOfWeek day) => date.AddDays(((int)day - (int)date.DayOfWeek + 6) % 7 + 1);

    /// <summary>The last given day of week strictly before the date.</summary>
    public static DateTime GetPrevious(DateTime date, DayOfWeek day) => date.AddDays(-(((int)date.DayOfWeek - (int)day + 6) % 7 + 1));

    /// <summary>
    /// Adds a tenor. Months and years keep the day of month, clipped to the month's length; with
    /// endOfMonth a month-end date stays on month ends. B and F count weekdays; T has no length.
    /// </summary>
    public static DateTime AddTenor(this DateTime date, Period tenor, bool endOfMonth = false)
    {
        switch (tenor.Multiplier)
        {
            case ePeriod.D:
                return date.AddDays(tenor.Nb);
            case ePeriod.W:
                return date.AddDays(7 * tenor.Nb);
            case ePeriod.M:
            case ePeriod.Y:
                var res = date.AddMonths(tenor.Multiplier == ePeriod.Y ? 12 * tenor.Nb : tenor.Nb);
                return endOfMonth && IsLastDayOfMonth(date) ? res.GetLastDayOfMonth() : res;
            case ePeriod.B:
            case ePeriod.F:
                return Calendar.WE.AddGap(date, tenor);
            default:
                throw new ArgumentException($"Tenor {tenor} has no length", nameof(tenor));
        }
    }

    public static DateTime SubtractTenor(DateTime date, Period tenor, bool endOfMonth = false) =>
        AddTenor(date, tenor.Multiply(-1), endOfMonth);

    public static int TenorToNbDays(DateTime date, Period tenor) => (AddTenor(date, tenor) - date).Days;

    /// <summary>
    /// The roll date of the date's month for a schedule type: the month end for EOM, the IMM
    /// date (third Wednesday, or the currency's rule) for the IMM types, the 20th for CDS, and
    /// otherwise the roll day (clipped to the month's length), or the date itself when none.
    /// </summary>
    public static DateTime GetRollDate(DateTime date, eSchedule type, int roll = 0)
    {
        var first = date.GetFirstDayOfMonth();
        switch (type)
        {
            case eSchedule.EOM:
                return date.GetLastDayOfMonth();
            case eSchedule.IMM:
            case eSchedule.IMMCAD:
                return NthWeekday(first, DayOfWeek.Wednesday, 3);
            case eSchedule.IMMAUD:
                return NthWeekday(first, DayOfWeek.Friday, 2);
            case eSchedule.IMMNZD:
                // the first Wednesday after the ninth
                return new DateTime(date.Year, date.Month, 9).GetNext(DayOfWeek.Wednesday);
            case eSchedule.IMM_3rdFriday:
                return NthWeekday(first, DayOfWeek.Friday, 3);
            case eSchedule.IMM_LastFriday:
                return GetPrevious(date.GetLastDayOfMonth().AddDays(1), DayOfWeek.Friday);
            case eSchedule.CDS:
                return new DateTime(date.Year, date.Month, 20);
            default:
                return roll > 0 ? new DateTime(date.Year, date.Month, Math.Min(roll, DateTime.DaysInMonth(date.Year, date.Month))) : date;
        }
    }

    /// <summary>
    /// Whether the date is the IMM date of its month for the schedule type; unless allMonths,
    /// only the quarterly months (March, June, September, December) count.
    /// </summary>
    public static bool IsIMMDate(DateTime date, bool allMonths, eSchedule type) =>
        (allMonths || date.Month % 3 == 0) && date.Date == GetRollDate(date, type.IsIMM() ? type : eSchedule.IMM);

    /// <summary>
    /// Applies a date rule, such as a futures expiry or delivery rule, to a date: its steps,
    /// separated by spaces or commas, are applied in turn. A step is a period added to the date
    /// ("-2B", "+9D", "1M"; B and F count business days of the calendar), a schedule's roll date
    /// of the month ("IMM", "EOM", "IMM_3rdFriday", ...), or a roll convention adjusting the date
    /// on the calendar ("Following", "Preceding", "ModFoll", ...). An empty rule gives the date.
    /// </summary>
    public static DateTime ParseRule(DateTime date, string rule, Calendar calendar)
    {
        foreach (var step in rule.Split([' ', ',', ';'], StringSplitOptions.RemoveEmptyEntries))
        {
            if (Enum<eSchedule>.TryParse(step) is eSchedule schedule)
                date = GetRollDate(date, schedule);
            else if (Enum<eRoll>.TryParse(step) is eRoll roll)
                date = calendar.DateAdjust(date, roll);
            else if (Period.TryParse(step.TrimStart('+')) is Period period)
                date = period.Multiplier is ePeriod.B or ePeriod.F ? calendar.AddGap(date, period) : AddTenor(date, period);
            else
                throw new FormatException($"Invalid step '{step}' in date rule '{rule}'");
        }
        return date;
    }

    /// <summary>The standard settlement of a CDS trade: three business days later.</summary>
    public static DateTime GetCDSSettlementDate(DateTime tradeDate) => Calendar.WE.AddGap(tradeDate, Period._3B);

    public static DateTime ToUtcDate(DateTime date) => DateTime.SpecifyKind(date.Date, DateTimeKind.Utc);

    public static DateTime ToUtcTime(DateTime time) => time.Kind == DateTimeKind.Utc ? time : time.ToUniversalTime();

    static DateTime NthWeekday(DateTime firstOfMonth, DayOfWeek day, int n) =>
        firstOfMonth.AddDays(((int)day - (int)firstOfMonth.DayOfWeek + 7) % 7 + 7 * (n - 1));
}
