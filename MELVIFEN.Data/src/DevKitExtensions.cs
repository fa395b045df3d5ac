using System;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN
{
    #region eBarrierType extensions

    /// <summary>
    /// Extension methods for <see cref="eBarrierType"/> enum.
    /// </summary>
    public static class eBarrierTypeExtensions
    {
        /// <summary>
        /// Extension method indicating whether the barrier is considered Down (DownAndIn or DownAndOut).
        /// </summary>
        public static bool IsDown(this eBarrierType barrierType) => barrierType.In(eBarrierType.DownAndIn, eBarrierType.DownAndOut);

        /// <summary>
        /// Extension method indicating whether the barrier is considered Up (UpAndIn or UpAndOut).
        /// </summary>
        public static bool IsUp(this eBarrierType barrierType) => barrierType.In(eBarrierType.UpAndIn, eBarrierType.UpAndOut);

        /// <summary>
        /// Extension method indicating whether the barrier is considered Double (DoubleAndIn or DoubleAndOut).
        /// </summary>
        public static bool IsDouble(this eBarrierType barrierType, bool includeKIKOs) => barrierType.In(eBarrierType.DoubleAndIn, eBarrierType.DoubleAndOut) || (includeKIKOs && barrierType.In(eBarrierType.UpInAndUpOut, eBarrierType.UpInAndDownOut, eBarrierType.DownInAndUpOut, eBarrierType.DownInAndDownOut));

        /// <summary>
        /// Extension method indicating whether the barrier is considered KIKO (UpInAndUpOut, UpInAndDownOut, DownInAndUpOut or DownInAndDownOut).
        /// </summary>
        public static bool IsKIKO(this eBarrierType barrierType) => barrierType.In(eBarrierType.UpInAndUpOut, eBarrierType.UpInAndDownOut, eBarrierType.DownInAndUpOut, eBarrierType.DownInAndDownOut);


        /// <summary>
        /// Extension method indicating whether the barrier is "IN".
        /// </summary>
        public static bool IsIn(this eBarrierType barrierType) => barrierType is eBarrierType.UpAndIn or eBarrierType.DownAndIn or eBarrierType.DoubleAndIn or eBarrierType.UpInAndUpOut or eBarrierType.UpInAndDownOut or eBarrierType.DownInAndUpOut or eBarrierType.DownInAndDownOut;

        /// <summary>
        /// Extension method indicating whether the barrier is "OUT".
        /// </summary>
        public static bool IsOut(this eBarrierType barrierType) => barrierType is eBarrierType.UpAndOut or eBarrierType.DownAndOut or eBarrierType.DoubleAndOut or eBarrierType.UpInAndUpOut or eBarrierType.UpInAndDownOut or eBarrierType.DownInAndUpOut or eBarrierType.DownInAndDownOut;

        /// <summary>
        /// Extension method that indicates that the barrier is "in" the money considering the barrier and the spot.
        /// </summary>
        public static bool IsBarrierITM(this eBarrierType barrierType, double spot, double barrier, double barrier2) => barrierType switch
        {
            eBarrierType.UpAndIn => spot >= barrier,
            eBarrierType.DownAndOut => spot > barrier,
            eBarrierType.UpAndOut => spot < barrier,
            eBarrierType.DownAndIn => spot <= barrier,
            eBarrierType.DoubleAndIn => spot <= barrier || spot >= barrier2,
            eBarrierType.DoubleAndOut => spot > barrier && spot < barrier2,
            _ => false,
        };

        /// <summary>
        /// Extension method that indicates that the barrier type has knocked in to be considered.
        /// </summary>
        public static bool HasBarrierKnockedIn(this eBarrierType barrierType, double spot, double barrier, double barrier2) => barrierType switch
        {
            eBarrierType.UpAndIn or eBarrierType.UpInAndUpOut or eBarrierType.UpInAndDownOut => spot >= barrier,
            eBarrierType.DownAndIn or eBarrierType.DownInAndUpOut or eBarrierType.DownInAndDownOut => spot <= barrier,
            eBarrierType.DoubleAndIn => spot <= barrier || spot >= barrier2,
            _ => false,
        };

        /// <summary>
        /// Extension method that indicates that the barrier type has knocked out.
        /// </summary>
        public static bool HasBarrierKnockedOut(this eBarrierType barrierType, double spot, double barrier, double barrier2) => barrierType switch
        {
            eBarrierType.UpAndOut => spot >= barrier,
            eBarrierType.UpInAndUpOut or eBarrierType.DownInAndUpOut => spot >= barrier2,
            eBarrierType.DownAndOut => spot <= barrier,
            eBarrierType.UpInAndDownOut or eBarrierType.DownInAndDownOut => spot <= barrier2,
            eBarrierType.DoubleAndOut => spot <= barrier || spot >= barrier2,
            _ => false,
        };

        /// <summary>
        /// Extension method to get the Up version of a barrier type defined as Down.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static eBarrierType SwitchUpAndDown(this eBarrierType barrierType) => barrierType switch
        {
            eBarrierType.UpAndIn => eBarrierType.DownAndIn,
            eBarrierType.UpAndOut => eBarrierType.DownAndOut,
            eBarrierType.DownAndIn => eBarrierType.UpAndIn,
            eBarrierType.DownAndOut => eBarrierType.UpAndOut,
            _ => barrierType
        };

        /// <summary>
        /// Extension method to get the Out version of a barrier type defined as In, and vice versa.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static eBarrierType SwitchInAndOut(this eBarrierType barrierType) => barrierType switch
        {
            eBarrierType.UpAndIn => eBarrierType.UpAndOut,
            eBarrierType.UpAndOut => eBarrierType.UpAndIn,
            eBarrierType.DownAndIn => eBarrierType.DownAndOut,
            eBarrierType.DownAndOut => eBarrierType.DownAndIn,
            eBarrierType.DoubleAndIn => eBarrierType.DoubleAndOut,
            eBarrierType.DoubleAndOut => eBarrierType.DoubleAndIn,
            eBarrierType.UpInAndDownOut => eBarrierType.DownInAndUpOut,
            eBarrierType.DownInAndUpOut => eBarrierType.UpInAndDownOut,
            eBarrierType.DownInAndDownOut or _ => barrierType
        };

        /// <summary>
        /// Extension method to combine two barriers into a double barrier.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static eBarrierType CreateDoubleBarrier(this eBarrierType barrierType, eBarrierType barrierType2)
        {
            // Orders the pair by enum value so each combination is handled once; the recursive
            // call swaps the arguments, so only pairs with the lower value first reach the switch
            // below.
            if (barrierType > barrierType2)
                return CreateDoubleBarrier(barrierType2, barrierType);
            // Both inputs must be simple barriers; a double or KIKO type has no further
            // combination here.
            Contract.Requires(!barrierType.IsDouble(true) && !barrierType2.IsDouble(true));

            // Any pair not matched in the nested switches falls through to returning the first
            // barrier unchanged.
            switch (barrierType)
            {
                case eBarrierType.UpAndIn:
                    switch (barrierType2)
                    {
                        // Two "In" barriers combine into a double knock-in, whichever side each
                        // sits on.
                        case eBarrierType.UpAndIn:
                            return eBarrierType.DoubleAndIn;
                        // Up-in followed by up-out gives the KIKO where the second barrier is the
                        // upper knock-out.
                        case eBarrierType.UpAndOut:
                            return eBarrierType.UpInAndUpOut;
                        case eBarrierType.DownAndIn:
                            return eBarrierType.DoubleAndIn;
                        case eBarrierType.DownAndOut:
                            return eBarrierType.UpInAndDownOut;
                    }
                    break;
                case eBarrierType.UpAndOut:
                    switch (barrierType2)
                    {
                        // Two "Out" barriers combine into a double knock-out.
                        case eBarrierType.UpAndOut:
                            return eBarrierType.DoubleAndOut;
                        // The down-in barrier becomes the knock-in leg and the up-out barrier the
                        // knock-out leg.
                        case eBarrierType.DownAndIn:
                            return eBarrierType.DownInAndUpOut;
                        case eBarrierType.DownAndOut:
                            return eBarrierType.DoubleAndOut;
                    }
                    break;
                case eBarrierType.DownAndIn:
                    switch (barrierType2)
                    {
                        case eBarrierType.DownAndIn:
                            return eBarrierType.DoubleAndIn;
                        case eBarrierType.DownAndOut:
                            return eBarrierType.DownInAndDownOut;
                    }
                    break;
                // Once the pair is ordered, DownAndOut can only meet another DownAndOut here, so
                // the result is a double knock-out.
                case eBarrierType.DownAndOut:
                    {
                        return eBarrierType.DoubleAndOut;
                    }
            }
            return barrierType;
        }

        /// <summary>
        /// Extension method to remove the In part ofa barrier.
        /// </summary>
        /// <returns>The simple barrier or null in case of a double barrier (because it depends on the unknown second barrier value).</returns>
        public static eBarrierType? RemoveIn(this eBarrierType barrierType) => barrierType.IsIn() ? barrierType switch
        {
            eBarrierType.UpInAndUpOut or eBarrierType.DownInAndUpOut => eBarrierType.UpAndOut,
            eBarrierType.UpInAndDownOut or eBarrierType.DownInAndDownOut => eBarrierType.DownAndOut,
            _ => null
        } : barrierType;
    }

    #endregion

    #region eBasis extensions

    /// <summary>
    /// Extension methods to convert an <see cref="eBasis"/> into its ratio value or day count.
    /// </summary>
    public static class eBasisExtensions
    {
        /// <summary>
        /// Extension method to convert an <see cref="eBasis"/> value into a double ratio value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static double BasisValue(this eBasis basis, DateTime startDate, DateTime endDate)
        {
            // Whole days only; time of day is dropped by TimeSpan.Days, so 23 hours counts as 0.
            int days = (endDate - startDate).Days;
            // Equal dates give a zero fraction under every basis, NONE included.
            if (days == 0)
                return 0.0;
            // Reversed dates are computed in forward order and negated, so every branch below can
            // assume start is before end.
            if (days < 0)
                return -1.0 * BasisValue(basis, endDate, startDate);
            switch (basis)
            {
                // NONE ignores the dates and always counts as one full period.
                case eBasis.NONE:
                    return 1.0;
                case eBasis.MM:
                    return days / 360.0;
                case eBasis.A4:
                    return days / 364.0;
                case eBasis.A5:
                    return days / 365.0;
                case eBasis.AA_ISDA:
                    // Splits the period at each January 1st and divides each piece by its own year
                    // length, e.g. 2023-07-01 to 2024-07-01 gives 184/365 + 182/366.
                    double count = 0.0;
                    for (int year = startDate.Year; year <= endDate.Year; year++)
                    {
                        // Only the first year starts at startDate; later years start on January
                        // 1st.
                        DateTime start = startDate.Year == year ? startDate : new DateTime(year, 1, 1);
                        // Years before the last end at January 1st of the next year, so each day
                        // is counted once.
                        DateTime end = endDate.Year == year ? endDate : new DateTime(year + 1, 1, 1);
                        count += (end - start).Days / (DateTime.IsLeapYear(year) ? 366.0 : 365.0);
                    }
                    return count;
                case eBasis.A5L:
                    // 365 unless a leap day bears on the period; the tests differ for one-year
                    // periods and for all others.
                    double dayCount = 365.0;
                    // For a period of about one year, the divisor is 366 when February 29 falls
                    // inside it, checked first against the end year and then against the start
                    // year.
                    if (days == 365 || days == 366)
                    {
                        // Leap day on or before endDate in the end year puts it inside the period.
                        if (DateTime.IsLeapYear(endDate.Year) && new DateTime(endDate.Year, 2, 29) <= endDate)
                            dayCount = 366.0;
                        else if (DateTime.IsLeapYear(startDate.Year) && new DateTime(startDate.Year, 2, 29) > startDate)
                            dayCount = 366.0;
                    }
                    else if (DateTime.IsLeapYear(endDate.Year))
                        dayCount = 366.0;
                    // For periods not close to one year, only the end year's leap status is
                    // checked, e.g. 90 days ending in 2024 gives 90/366.
                    return days / dayCount;
                case eBasis.NL365:
                    // Each February 29 with startDate <= day < endDate is left out, so the count
                    // always uses 365-day years.
                    for (int year = startDate.Year; year <= endDate.Year; year++)
                    {
                        if (DateTime.IsLeapYear(year))
                        {
                            DateTime leapDay = new DateTime(year, 2, 29);
                            // The leap day is counted when it equals startDate and skipped when it
                            // equals endDate, matching the half-open day count above.
                            if (leapDay >= startDate && leapDay < endDate)
                                days--;
                        }
                    }
                    // Example: 2024-02-01 to 2024-03-01 is 29 days; dropping the leap day gives
                    // 28/365.
                    return days / 365.0;
                case eBasis.AA_AFB:
                    // dayCount is the variable first declared in the A5L case; C# switch sections
                    // share one scope.
                    dayCount = 365.0;
                    // Uses a strict comparison on endDate, where A5L uses <=, so a period ending
                    // exactly on February 29 stays on 365 here.
                    if (DateTime.IsLeapYear(endDate.Year) && new DateTime(endDate.Year, 2, 29) < endDate)
                        dayCount = 366.0;
                    else if (DateTime.IsLeapYear(startDate.Year) && new DateTime(startDate.Year, 2, 29) >= startDate)
                        dayCount = 366.0;
                    return days / dayCount;
                // Both codes share one formula.
                case eBasis.AA_ISMA:
                case eBasis.AA_ICMA:
                    // Rounds to whole months by 365/12-day units, e.g. 182 days gives
                    // round(5.98)=6, so 0.5.
                    return Math.Round(12.0 * days / 365.0) / 12.0;
                // A 31st start becomes the 30th; a 31st end becomes the 30th only when the start
                // day is already the 30th.
                case eBasis.BB: // same end of period handling as 30/E
                    // Counts 30-day months and 360-day years, so the day difference below finishes
                    // the count.
                    days = 360 * (endDate.Year - startDate.Year) + 30 * (endDate.Month - startDate.Month);
                    // start_day and end_day are declared here and reused by the later 30/360 cases
                    // through the shared switch scope.
                    int start_day = startDate.Day;
                    int end_day = endDate.Day;
                    if (start_day == 31) start_day = 30;
                    // Example: Jan 31 to Mar 31 gives 60 + (30 - 30) = 60, so 60/360.
                    if (end_day == 31 && start_day == 30) end_day = 30;
                    days += (end_day - start_day);
                    return days / 360.0;
                // Any 31st, start or end, becomes the 30th with no further condition.
                case eBasis._30E:
                    days = 360 * (endDate.Year - startDate.Year) + 30 * (endDate.Month - startDate.Month);
                    start_day = startDate.Day;
                    end_day = endDate.Day;
                    if (start_day == 31) start_day = 30;
                    // Example: Jan 15 to Mar 31 gives 60 + (30 - 15) = 75, so 75/360.
                    if (end_day == 31) end_day = 30;
                    days += (end_day - start_day);
                    return days / 360.0;
                // Any month-end date becomes the 30th, so February 28 or 29 also counts as the
                // 30th.
                case eBasis._30E_ISDA:
                    days = 360 * (endDate.Year - startDate.Year) + 30 * (endDate.Month - startDate.Month);
                    start_day = startDate.Day;
                    end_day = endDate.Day;
                    // IsLastDayOfMonth is a DateTime extension defined elsewhere in this program.
                    if (startDate.IsLastDayOfMonth())
                        start_day = 30;
                    if (endDate.IsLastDayOfMonth())
                        end_day = 30;
                    // Example: Jan 31 to Feb 28 in a non-leap year gives 30 + (30 - 30) = 30, so
                    // 30/360.
                    days += (end_day - start_day);
                    return days / 360.0;
                // Counts business days on the Calendar.BRBD calendar rather than calendar days;
                // the divisor is 252.
                case eBasis.BD252:
                    days = Calendar.BRBD.CountBusinessDays(startDate, endDate, false);
                    return days / 252.0;
                // Any basis not listed uses Actual/360, the same as MM.
                default:
                    return days / 360.0;
            }
        }

        /// <summary>
        /// Extension method to convert an <see cref="eBasis"/> value into a day count, by splitting the time between start date and end date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static int GetDayCount(this eBasis basis, DateTime startDate, DateTime endDate)
        {
            // Starts from the actual day count, which every basis without its own case keeps;
            // unlike BasisValue there is no reversal for negative spans.
            int days = (endDate - startDate).Days;
            switch (basis)
            {
                // NONE always returns 1, even for equal dates.
                case eBasis.NONE:
                    return 1;
                // Same leap-day removal as in BasisValue, without dividing by 365.
                case eBasis.NL365:
                    for (int year = startDate.Year; year <= endDate.Year; year++)
                    {
                        if (DateTime.IsLeapYear(year))
                        {
                            DateTime leapDay = new DateTime(year, 2, 29);
                            if (leapDay >= startDate && leapDay < endDate)
                                days--;
                        }
                    }
                    // Falls out of the switch so the adjusted days are returned.
                    break;
                // Same 30/360 day count as in BasisValue, returned as a count of days rather than
                // a fraction.
                case eBasis.BB: // same end of period handling as 30/E
                    days = 360 * (endDate.Year - startDate.Year) + 30 * (endDate.Month - startDate.Month);
                    int start_day = startDate.Day;
                    int end_day = endDate.Day;
                    if (start_day == 31) start_day = 30;
                    if (end_day == 31 && start_day == 30) end_day = 30;
                    days += (end_day - start_day);
                    break;
                // Same 30E rule as in BasisValue: every 31st becomes the 30th.
                case eBasis._30E:
                    days = 360 * (endDate.Year - startDate.Year) + 30 * (endDate.Month - startDate.Month);
                    start_day = startDate.Day;
                    end_day = endDate.Day;
                    if (start_day == 31) start_day = 30;
                    if (end_day == 31) end_day = 30;
                    days += (end_day - start_day);
                    break;
                // Same month-end rule as in BasisValue: any last day of the month becomes the
                // 30th.
                case eBasis._30E_ISDA:
                    days = 360 * (endDate.Year - startDate.Year) + 30 * (endDate.Month - startDate.Month);
                    start_day = startDate.Day;
                    end_day = endDate.Day;
                    if (startDate.IsLastDayOfMonth())
                        start_day = 30;
                    if (endDate.IsLastDayOfMonth())
                        end_day = 30;
                    days += (end_day - start_day);
                    break;
                // Business-day count on Calendar.BRBD, matching the numerator of the BD252
                // fraction.
                case eBasis.BD252:
                    days = Calendar.BRBD.CountBusinessDays(startDate, endDate, false);
                    break;
            }
            // Bases with no case here, such as MM, A5 and the Actual/Actual variants, return the
            // plain calendar-day difference.
            return days;
        }

        /// <summary>
        /// Extension method to convert string with ISO 8601 basis id into a <see cref="eBasis"/>.
        /// </summary>
        public static eBasis? TryParseISO(this string isoCode) => isoCode switch
        {
            "A001" => eBasis.BB,
            "A004" => eBasis.MM,
            "A005" => eBasis.A5,
            "A006" => eBasis.AA_ICMA,
            "A007" => eBasis._30E,
            "A008" => eBasis.AA_ISDA,
            "A009" => eBasis.A5L,
            "A010" => eBasis.AA_AFB,
            "A011" => eBasis._30E,
            "A012" => eBasis._30E_ISDA,
            "A013" => eBasis._30E_ISDA,
            "A014" => eBasis.NL365,
            "A015" => eBasis.AA_ISMA,
            "A016" => eBasis._30E_ISDA,
            "A017" => eBasis.A4,
            "A018" => eBasis.BD252,
            "A020" => eBasis.NONE,
            _ => null
        };
    }

    #endregion

    #region eBelowAbove extensions

    /// <summary>
    /// Extension methods to compare values according to an <see cref="eBelowAbove"/>.
    /// </summary>
    public static class eBelowAboveExtensions
    {
        /// <summary>
        /// isStrict picks the open comparison (&gt; or &lt;) over the closed one (&gt;= or &lt;=);
        /// any value other than Above is treated as Below.
        /// </summary>
        public static bool Compare(this eBelowAbove comparator, double a, double b, bool isStrict)
        {
            if (isStrict)
                return comparator == eBelowAbove.Above ? (a > b) : (a < b);
            else
                return comparator == eBelowAbove.Above ? (a >= b) : (a <= b);
        }

        /// <summary>
        /// Returns the operator text that Compare applies for the same comparator and strictness.
        /// </summary>
        public static string ToSign(this eBelowAbove comparator, bool isStrict)
        {
            if (isStrict)
                return comparator == eBelowAbove.Above ? ">" : "<";
            else
                return comparator == eBelowAbove.Above ? ">=" : "<=";
        }

        /// <summary>
        /// Every value other than Above maps to Above, so only Above maps to Below.
        /// </summary>
        public static eBelowAbove Invert(this eBelowAbove comparator) { return comparator == eBelowAbove.Above ? eBelowAbove.Below : eBelowAbove.Above; }
    }

    #endregion

    #region eBondQuoteType extensions

    /// <summary>
    /// <see cref="eBondQuoteType"/> extensions.
    /// </summary>
    public static class eBondQuoteTypeExtensions
    {
        /// <summary>
        /// Get the right bond quote type format in UI.
        /// </summary>
        public static eFormat GetFormat(this eBondQuoteType bondQuoteType) => bondQuoteType switch
        {
            eBondQuoteType.Yield => eFormat.RateDetailed,
            eBondQuoteType.DiscountMargin => eFormat.SpreadDetailed,
            _ => eFormat.BondPriceDetailed
        };

        /// <summary>
        /// Converts a <see cref="eBondQuoteType"/> into a <see cref="ePriceType"/> for yield conversion.
        /// </summary>
        public static ePriceType ToPriceType(this eBondQuoteType bondQuoteType) => bondQuoteType switch
        {
            eBondQuoteType.CleanPrice => ePriceType.RealClean,
            eBondQuoteType.DirtyPrice => ePriceType.NominalDirty,
            eBondQuoteType.NominalCleanPrice => ePriceType.NominalClean,
            eBondQuoteType.RealDirtyPrice => ePriceType.RealDirty,
            _ => throw new InvalidOperationException($"{bondQuoteType} is not a price type")
        };
    }

    #endregion

    #region eCapitalizationSize extensions

    /// <summary>
    /// <see cref="eCapitalizationSize"/> extensions.
    /// </summary>
    public static class eCapitalizationSizeExtensions
    {
        /// <summary>
        /// Transforms a capitalization number in USD into a <see cref="eCapitalizationSize"/>.
        /// </summary>
        public static eCapitalizationSize GetCapitalizationSize(this double capitalizationInUSD) => capitalizationInUSD switch
        {
            <= 250e6 => eCapitalizationSize.Micro,
            <= 2000e6 => eCapitalizationSize.Small,
            <= 10000e6 => eCapitalizationSize.Mid,
            <= 25000e6 => eCapitalizationSize.Large,
            _ => eCapitalizationSize.Mega
        };

        /// <summary>
        /// Converts a <see cref="eCapitalizationSize"/> into its corresponding Basel <see cref="eSmallLarge"/>.
        /// </summary>
        public static eSmallLarge ToBaselSize(this eCapitalizationSize size) => size switch
        {
            eCapitalizationSize.Micro or eCapitalizationSize.Small => eSmallLarge.Small,
            _ => eSmallLarge.Large
        };
    }

    #endregion

    #region eCDSQuote extensions

    /// <summary>
    /// <see cref="eCDSQuote"/> extensions.
    /// </summary>
    public static class eCDSQuoteExtensions
    {
        /// <summary>
        /// Get the right CDS quote format in UI.
        /// </summary>
        public static eFormat GetFormat(this eCDSQuote quote) => quote switch
        {
            eCDSQuote.ParSpread or eCDSQuote.QuotedSpread => eFormat.SpreadDetailed,
            eCDSQuote.CleanPrice or eCDSQuote.DirtyPrice => eFormat.N4,
            _ => eFormat.p4,
        };

        /// <summary>
        /// Evaluates whether a given quote is a spread or not.
        /// </summary>
        public static bool IsSpread(this eCDSQuote quote) => quote.In(eCDSQuote.ParSpread, eCDSQuote.QuotedSpread);
    }

    #endregion

    #region eCommodityType extensions

    /// <summary>
    /// <see cref="eCommodityType"/> extensions.
    /// </summary>
    public static class eCommodityTypeExtensions
    {
        /// <summary>
        /// Converts a <see cref="eCommodityType"/> into its corresponding <see cref="eCommodityFRTBCategory"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static eCommodityFRTBCategory ToFRTBCategory(this eCommodityType type) => type switch
        {
            eCommodityType.Agricultural_Dairy => eCommodityFRTBCategory.Dairy,
            eCommodityType.Agricultural_Forestry => eCommodityFRTBCategory.OtherAgriculturals,
            eCommodityType.Agricultural_GrainsOilSeeds => eCommodityFRTBCategory.GrainsOilSeeds,
            eCommodityType.Agricultural_Livestock => eCommodityFRTBCategory.Livestock,
            eCommodityType.Agricultural_Softs => eCommodityFRTBCategory.Softs,
            eCommodityType.Energy_Coal => eCommodityFRTBCategory.SolidCombustibles,
            eCommodityType.Energy_Elec => eCommodityFRTBCategory.Electricity,
            eCommodityType.Energy_NatGas => eCommodityFRTBCategory.GaseousCombustibles,
            eCommodityType.Energy_Oil => eCommodityFRTBCategory.LiquidCombustibles,
            eCommodityType.Environmental_Emissions => eCommodityFRTBCategory.CarbonTrading,
            eCommodityType.Environmental_Weather => eCommodityFRTBCategory.Others,
            eCommodityType.Freight => eCommodityFRTBCategory.Freight,
            eCommodityType.Metals_NonPrecious => eCommodityFRTBCategory.NonPreciousMetals,
            eCommodityType.Metals_Precious => eCommodityFRTBCategory.PreciousMetals,
            _ => eCommodityFRTBCategory.Others,
        };

        /// <summary>
        /// Evaluates whether a given commodity type is a Natural Gas or Electricity or not.
        /// </summary>
        public static bool IsGasOrElec(this eCommodityType type) => type == eCommodityType.Energy_NatGas || type == eCommodityType.Energy_Elec;

        /// <summary>
        /// Converts a <see cref="eCommodityType"/> into its corresponding <see cref="eCommoditySIMMCategory"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static eCommoditySIMMCategory ToSIMMCategory(this eCommodityType type) => type switch
        {
            eCommodityType.Agricultural_Dairy => eCommoditySIMMCategory.LivestockDairy,
            eCommodityType.Agricultural_Forestry => eCommoditySIMMCategory.SoftsOtherAgriculturals,
            eCommodityType.Agricultural_GrainsOilSeeds => eCommoditySIMMCategory.GrainsOilSeeds,
            eCommodityType.Agricultural_Livestock => eCommoditySIMMCategory.LivestockDairy,
            eCommodityType.Agricultural_Softs => eCommoditySIMMCategory.SoftsOtherAgriculturals,
            eCommodityType.Energy_Coal => eCommoditySIMMCategory.Coal,
            // Here NorthAmerican = US because Electricity has only two categories.
            eCommodityType.Energy_Elec => eCommoditySIMMCategory.NorthAmericanPower,
            eCommodityType.Energy_NatGas => eCommoditySIMMCategory.NorthAmericaNaturalGas,
            eCommodityType.Energy_Oil => eCommoditySIMMCategory.Crude,
            // Emissions has no correspondance in SIMM
            eCommodityType.Environmental_Emissions => eCommoditySIMMCategory.EuropeanPowerCarbon,
            eCommodityType.Environmental_Weather => eCommoditySIMMCategory.Other,
            eCommodityType.Freight => eCommoditySIMMCategory.Freight,
            eCommodityType.Metals_NonPrecious => eCommoditySIMMCategory.BaseMetals,
            eCommodityType.Metals_Precious => eCommoditySIMMCategory.PreciousMetals,
            _ => eCommoditySIMMCategory.Other,
        };

        /// <summary>
        /// Converts a <see cref="eCommoditySIMMCategory"/> into its corresponding <see cref="eCommodityType"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static eCommodityType ToMELVIFENCategory(this eCommoditySIMMCategory type) => type switch
        {
            eCommoditySIMMCategory.Coal => eCommodityType.Energy_Coal,
            eCommoditySIMMCategory.Crude => eCommodityType.Energy_Oil,
            eCommoditySIMMCategory.LightEnds => eCommodityType.Energy_Oil,
            eCommoditySIMMCategory.MiddleDistillates => eCommodityType.Energy_Oil,
            eCommoditySIMMCategory.HeavyDistillates => eCommodityType.Energy_Oil,
            eCommoditySIMMCategory.NorthAmericaNaturalGas => eCommodityType.Energy_NatGas,
            eCommoditySIMMCategory.EuropeanNaturalGas => eCommodityType.Energy_NatGas,
            // We loose the distinction between NorthAmerica and Europe
            eCommoditySIMMCategory.NorthAmericanPower => eCommodityType.Energy_Elec,
            eCommoditySIMMCategory.EuropeanPowerCarbon => eCommodityType.Energy_Elec,
            eCommoditySIMMCategory.Freight => eCommodityType.Freight,
            eCommoditySIMMCategory.BaseMetals => eCommodityType.Metals_NonPrecious,
            eCommoditySIMMCategory.PreciousMetals => eCommodityType.Metals_Precious,
            eCommoditySIMMCategory.GrainsOilSeeds => eCommodityType.Agricultural_GrainsOilSeeds,
            eCommoditySIMMCategory.SoftsOtherAgriculturals => eCommodityType.Agricultural_Softs,
            eCommoditySIMMCategory.LivestockDairy => eCommodityType.Agricultural_Livestock,
            // Dairy is another category in SIMM (=Livestock) so Agricultural_Forestry does not really have a proper equivalent.
            eCommoditySIMMCategory.Indexes => eCommodityType.Metals_Precious,
            _ => eCommodityType.Metals_Precious
        };

        /// <summary>
        /// Converts a <see cref="eCommodityFRTBCategory"/> into its corresponding <see cref="eCommodityType"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static eCommodityType ToMELVIFENCategory(this eCommodityFRTBCategory type) => type switch
        {
            eCommodityFRTBCategory.SolidCombustibles => eCommodityType.Energy_Coal,
            eCommodityFRTBCategory.LiquidCombustibles => eCommodityType.Energy_Oil,
            eCommodityFRTBCategory.GaseousCombustibles => eCommodityType.Energy_NatGas,
            // We loose the distinction between type of energy
            eCommodityFRTBCategory.Electricity => eCommodityType.Energy_Elec,
            eCommodityFRTBCategory.CarbonTrading => eCommodityType.Environmental_Emissions,
            eCommodityFRTBCategory.Freight => eCommodityType.Freight,
            eCommodityFRTBCategory.PreciousMetals => eCommodityType.Metals_Precious,
            eCommodityFRTBCategory.NonPreciousMetals => eCommodityType.Metals_NonPrecious,
            eCommodityFRTBCategory.GrainsOilSeeds => eCommodityType.Agricultural_GrainsOilSeeds,
            eCommodityFRTBCategory.Livestock => eCommodityType.Agricultural_Livestock,
            eCommodityFRTBCategory.Dairy => eCommodityType.Agricultural_Dairy,
            eCommodityFRTBCategory.Softs => eCommodityType.Agricultural_Softs,
            eCommodityFRTBCategory.OtherAgriculturals => eCommodityType.Agricultural_Forestry,
            // Others is an amalgamation of what is not mentioned above; Environmental_Weather has no counterpart.
            eCommodityFRTBCategory.Others => eCommodityType.Metals_Precious,
            _ => eCommodityType.Metals_Precious
        };

        /// <summary>
        /// Converts a <see cref="eCommoditySIMMCategory"/> into its corresponding <see cref="eCommodityFRTBCategory"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static eCommodityFRTBCategory ToFRTBCategory(this eCommoditySIMMCategory type) => type switch
        {
            eCommoditySIMMCategory.Coal => eCommodityFRTBCategory.SolidCombustibles,
            eCommoditySIMMCategory.Crude => eCommodityFRTBCategory.LiquidCombustibles,
            eCommoditySIMMCategory.LightEnds => eCommodityFRTBCategory.LiquidCombustibles,
            eCommoditySIMMCategory.MiddleDistillates => eCommodityFRTBCategory.LiquidCombustibles,
            eCommoditySIMMCategory.HeavyDistillates => eCommodityFRTBCategory.LiquidCombustibles,
            eCommoditySIMMCategory.NorthAmericaNaturalGas => eCommodityFRTBCategory.GaseousCombustibles,
            eCommoditySIMMCategory.EuropeanNaturalGas => eCommodityFRTBCategory.GaseousCombustibles,
            eCommoditySIMMCategory.NorthAmericanPower => eCommodityFRTBCategory.Electricity,
            eCommoditySIMMCategory.EuropeanPowerCarbon => eCommodityFRTBCategory.Electricity,
            eCommoditySIMMCategory.Freight => eCommodityFRTBCategory.Freight,
            eCommoditySIMMCategory.BaseMetals => eCommodityFRTBCategory.NonPreciousMetals,
            eCommoditySIMMCategory.PreciousMetals => eCommodityFRTBCategory.PreciousMetals,
            eCommoditySIMMCategory.GrainsOilSeeds => eCommodityFRTBCategory.GrainsOilSeeds,
            eCommoditySIMMCategory.SoftsOtherAgriculturals => eCommodityFRTBCategory.Softs,
            eCommoditySIMMCategory.LivestockDairy => eCommodityFRTBCategory.Livestock,
            // FRTB has an explicit Dairy category but SIMM as 'LivestockDairy' that I transform into Livestock to pick some value.
            eCommoditySIMMCategory.Indexes => eCommodityFRTBCategory.Others,
            _ => eCommodityFRTBCategory.Others
        };

        /// <summary>
        /// Converts a <see cref="eCommodityFRTBCategory"/> into its corresponding <see cref="eCommoditySIMMCategory"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static eCommoditySIMMCategory ToSIMMCategory(this eCommodityFRTBCategory type) => type switch
        {
            eCommodityFRTBCategory.SolidCombustibles => eCommoditySIMMCategory.Coal,
            eCommodityFRTBCategory.LiquidCombustibles => eCommoditySIMMCategory.Crude,
            eCommodityFRTBCategory.GaseousCombustibles => eCommoditySIMMCategory.NorthAmericaNaturalGas,
            // Here NorthAmerican = US because Electricity has only two categories.
            eCommodityFRTBCategory.Electricity => eCommoditySIMMCategory.NorthAmericanPower,
            // We loose the Carbon distinction    
            eCommodityFRTBCategory.CarbonTrading => eCommoditySIMMCategory.EuropeanPowerCarbon,
            eCommodityFRTBCategory.Freight => eCommoditySIMMCategory.Freight,
            eCommodityFRTBCategory.PreciousMetals => eCommoditySIMMCategory.PreciousMetals,
            eCommodityFRTBCategory.NonPreciousMetals => eCommoditySIMMCategory.BaseMetals,
            eCommodityFRTBCategory.GrainsOilSeeds => eCommoditySIMMCategory.GrainsOilSeeds,
            eCommodityFRTBCategory.Livestock => eCommoditySIMMCategory.LivestockDairy,
            eCommodityFRTBCategory.Dairy => eCommoditySIMMCategory.LivestockDairy,
            eCommodityFRTBCategory.Softs => eCommoditySIMMCategory.SoftsOtherAgriculturals,
            // Other Agriculturals is not really related to Softs but still closer than to Livestock
            eCommodityFRTBCategory.OtherAgriculturals => eCommoditySIMMCategory.SoftsOtherAgriculturals,
            eCommodityFRTBCategory.Others => eCommoditySIMMCategory.Other,
            _ => eCommoditySIMMCategory.Other
        };
    }

    #endregion

    #region eCurveType extensions

    /// <summary>
    /// <see cref="eCurveType"/> extensions.
    /// </summary>
    public static class eCurveTypeExtensions
    {
        /// <summary>
        /// Checks if the curve type is part of XCCY or FX.
        /// </summary>
        public static bool IsXCCYOrFX(this eCurveType curveType) =>
            curveType != eCurveType.Undefined && curveType != eCurveType.Spread_Curve;

        /// <summary>
        /// Indicates whether a curve type is an XCCY or not.
        /// </summary>
        public static bool IsXCCY(this eCurveType curveType) => curveType is eCurveType.XCCY_Curve or eCurveType.NDXCCY_Curve;

        /// <summary>
        /// Indicates whether a curve type is an FX/NDF or not.
        /// </summary>
        public static bool IsFX(this eCurveType curveType) => curveType is eCurveType.FX_Curve or eCurveType.NDF_Curve;
    }

    #endregion
}
