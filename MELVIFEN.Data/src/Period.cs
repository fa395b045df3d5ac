/*
 * Represents a time span as a signed count (Nb) with a unit (Multiplier), built from strings such
 * as "3M", "2Yr", "1.5Y" or "1Y6M". Get, Parse and XML reading go through a shared static cache
 * keyed by the input string. TryParse checks that cache first and accepts fewer string forms.
 * Other methods convert a Period to months or year fractions, count payment flows, find the Period
 * between two dates, and order or combine Periods. Periods are written to JSON and XML as the
 * ToString text.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;



namespace MELVIFEN;

[Immutable(OnFaith = true)]
[JsonConverter(typeof(ToStringJsonConverter<Period>))]
public sealed class Period :
    IEquatable<Period>,
    IComparable<Period>,
    IComparable,
    IXmlSerializable,
    IParseable<Period>
{
    /// <summary>
    /// The cache factory calls the private string constructor. Keys are the exact input text, so
    /// "3M" and "3Yr" are separate entries whose values may be equal.
    /// </summary>
    private static readonly QuickCache<string, Period> _cache = new(s => new(s));

    public static Period Get(string period) => _cache[period];

    public static Period Parse(string period) => _cache[period];

    #region Constructor
    public int Nb { get; private set; }

    public ePeriod Multiplier { get; private set; }

    public Period(int nb, ePeriod multiplier)
    {
        Nb = nb;
        Multiplier = multiplier;
    }

    /// <summary>
    /// Equal by value to _0D, because equality compares only Nb and Multiplier.
    /// </summary>
    public static Period Dummy { get; } = new Period(0, ePeriod.D);

    internal Period(int nbMonths)
    {
        // Whole years collapse to Y, anything else stays in months: 24 gives 2Y, 18 gives 18M, and
        // 0 gives 0Y. The + and - operators rely on this.
        if (nbMonths % 12 == 0)
        {
            //Year
            Nb = nbMonths / 12;
            Multiplier = ePeriod.Y;
        }
        else
        {
            Nb = nbMonths;
            Multiplier = ePeriod.M;
        }
    }
    private static readonly char[] separators = ['D', 'W', 'M', 'Y'];
    private Period(string period)
    {
        // The first branch reads an integer followed by one unit character, such as "3M" or "-1D",
        // which is the form ToString writes back. Longer suffixes such as "12Mo" fail this integer
        // parse and fall through to the suffix checks below.
        if (int.TryParse(period[..^1], out var d))
        {
            Nb = d;
            Multiplier = Enum<ePeriod>.Parse(period.Right(1).ToUpperInvariant());
        }
        else if (period.EndsWith("Yr") && int.TryParse(period[..^2], out var d2))
        {
            Nb = d2;
            Multiplier = ePeriod.Y;
        }
        else if (period.EndsWith("Mo") && int.TryParse(period[..^2], out var d3))
        {
            Nb = d3;
            Multiplier = ePeriod.M;
        }
        else if (period.EndsWith("Wk") && int.TryParse(period[..^2], out var d4))
        {
            Nb = d4;
            Multiplier = ePeriod.W;
        }
        else if (period[^1] == 'Y' && double.TryParse(period[..^1], NumberStyles.Any, CultureInfo.InvariantCulture, out var yr))
        {
            // Reached only for a non-integer count before Y, which is stored as truncated months:
            // "1.5Y" gives 18M, and "1.1Y" gives 13.2, truncated to 13M.
            Multiplier = ePeriod.M;
            Nb = (int)(yr * 12);
        }
        else
        {
            // Compound form such as "1Y6M": each number before a D, W, M or Y letter becomes one
            // part. Text after the last letter is ignored. If no letter is found, the list stays
            // empty and Min throws InvalidOperationException.
            List<Period> periods = [];
            int lastIdx = 0;
            for (int i = 0; i < period.Length; i++)
            {
                if (separators.Contains(period[i]))
                {
                    var nb = int.Parse(period[lastIdx..i]);
                    var m = Enum<ePeriod>.Parse(period[i].ToString());
                    periods.Add(new(nb, m));
                    lastIdx = i + 1;
                }
            }

            // The result takes the lowest multiplier in enum order. Each part's count is rescaled
            // into that unit by GetRatio before the counts are summed.
            Multiplier = periods.Min(p => p.Multiplier);
            Nb = periods.Sum(p => p.Nb * p.Multiplier.GetRatio(Multiplier));
        }
    }

    #endregion

    #region Convert
    /// <summary>
    /// The forward direction turns months into 4 weeks each and years into 52 weeks, so 6M gives
    /// 24W and 2Y gives 104W. The reverse direction checks 52 before 4, so 52W returns 1Y rather
    /// than 13M, and 8W returns 2M. Any other input is returned unchanged.
    /// </summary>
    public Period ConvertMXN(bool reverse = false)
    {
        if (reverse)
        {
            if (Multiplier == ePeriod.W && Nb % 52 == 0)
                return new(Nb / 52, ePeriod.Y);
            if (Multiplier == ePeriod.W && Nb % 4 == 0)
                return new(Nb / 4, ePeriod.M);
            return this;
        }
        else
        {
            switch (Multiplier)
            {
                case ePeriod.M:
                    return new(Nb * 4, ePeriod.W);
                case ePeriod.Y:
                    return new(Nb * 52, ePeriod.W);
                default:
                    return this;
            }
        }
    }


    /// <summary>
    /// Accepts only the integer-plus-unit form and the Yr, Mo and Wk suffixes, not decimal years or
    /// compound strings. Null, empty or unparsable text returns null and adds nothing to the cache.
    /// A success is cached under the exact input string.
    /// </summary>
    public static Period? TryParse(string? period)
    {
        if (string.IsNullOrEmpty(period))
            return null;
        if (_cache.TryGetValue(period, out var p1))
            return p1;

        Period? p = null;
        if (int.TryParse(period[..^1], out var d))
        {
            // If the trailing text is not a valid ePeriod, p stays null and the method returns
            // null.
            if (Enum<ePeriod>.TryParse(period.Right(1).ToUpperInvariant()) is ePeriod multiplier)
                p = new(d, multiplier);
        }
        else if (period.EndsWith("Yr") && int.TryParse(period[..^2], out var d2))
            p = new(d2, ePeriod.Y);
        else if (period.EndsWith("Mo") && int.TryParse(period[..^2], out var d3))
            p = new(d3, ePeriod.M);
        else if (period.EndsWith("Wk") && int.TryParse(period[..^2], out var d4))
            p = new(d4, ePeriod.W);

        if (p is null)
            return null;

        _cache.TryAdd(period, p);
        return p;
    }

    #endregion

    #region Instance Tenor
    public Period Multiply(int factor) =>
        new(Nb * factor, Multiplier);

    public Period Abs() =>
        Nb >= 0 ? this : new(-Nb, Multiplier);

    /// <summary>
    /// Converts to whole months with integer truncation. Days under 300 divide by 28, so 91D gives
    /// 3 and 182D gives 6. From 300 days on the count is multiplied by 3 and divided by 91, so 364D
    /// gives 12. Weeks under 13 divide by 4 (8W gives 2); from 13 weeks on they are multiplied by 3
    /// and divided by 13 (52W gives 12). Any other multiplier yields 0, so callers that divide by
    /// this value throw DivideByZeroException.
    /// </summary>
    public int ToNbMonths() =>
        Multiplier switch
        {
            ePeriod.D => Math.Abs(Nb) < 300 ? Nb / 28 : (Nb * 3) / 91,
            ePeriod.W => Math.Abs(Nb) < 13 ? Nb / 4 : (Nb * 3) / 13,
            ePeriod.M => Nb,
            ePeriod.Y => Nb * 12,
            _ => 0
        };

    /// <summary>
    /// Unlike ToNbMonths, an unlisted multiplier throws here instead of returning 0.
    /// </summary>
    public double ToYearFraction() =>
        Multiplier switch
        {
            ePeriod.D => Nb / 365d,
            ePeriod.W => Nb / 52d,
            ePeriod.M => Nb / 12d,
            ePeriod.Y => Nb,
            _ => throw new ArgumentException("Multiplier")
        };

    /// <summary>
    /// For a 28-day period, the maturity is turned into weeks, then days, then divided by 28: 1Y
    /// becomes 52W, 364 days, and 13 flows; 6M becomes 24W, 168 days, and 6 flows. A maturity
    /// already in days is divided by 28 directly. All other periods use a month ratio, so 5Y over
    /// 3M gives 20.
    /// </summary>
    public static int GetFlowCount(Period maturity, Period period)
    {
        if (period == _28D)
        {
            maturity = maturity.ConvertMXN();
            return maturity.Nb * (maturity.Multiplier == ePeriod.W ? 7 : 1) / 28;
        }

        return maturity.ToNbMonths() / period.ToNbMonths();
    }

    /// <summary>
    /// 28D gives 13, and weeks give 52/Nb (2W gives 26). Other multipliers give 12 divided by
    /// months (3M gives 4), which throws for a period that converts to 0 months, such as 1D.
    /// </summary>
    public int GetFlowCountPerYear() =>
        this == _28D ? 13 : Multiplier == ePeriod.W ? 52 / Nb : 12 / ToNbMonths();

    /// <summary>
    /// These are shared instances. Because equality is by value, a freshly built Period with the
    /// same Nb and Multiplier compares equal to them.
    /// </summary>
    public static Period Minus1D { get; } = new(-1, ePeriod.D);
    public static Period _0D { get; } = new(0, ePeriod.D);
    public static Period _1D { get; } = new(1, ePeriod.D);
    public static Period _2D { get; } = new(2, ePeriod.D);
    public static Period _28D { get; } = new(28, ePeriod.D);
    public static Period _91D { get; } = new(91, ePeriod.D);
    public static Period _182D { get; } = new(182, ePeriod.D);
    public static Period _364D { get; } = new(364, ePeriod.D);

    public static Period Minus1B { get; } = new(-1, ePeriod.B);
    public static Period _0B { get; } = new(0, ePeriod.B);
    public static Period _1B { get; } = new(1, ePeriod.B);
    public static Period _2B { get; } = new(2, ePeriod.B);
    public static Period _3B { get; } = new(3, ePeriod.B);
    public static Period _4B { get; } = new(4, ePeriod.B);
    public static Period _5B { get; } = new(5, ePeriod.B);

    public static Period _1F { get; } = new(1, ePeriod.F);
    public static Period _2F { get; } = new(2, ePeriod.F);

    public static Period Minus1W { get; } = new(-1, ePeriod.W);
    public static Period _1W { get; } = new(1, ePeriod.W);
    public static Period _2W { get; } = new(2, ePeriod.W);

    public static Period Minus6M { get; } = new(-6, ePeriod.M);
    public static Period Minus1M { get; } = new(-1, ePeriod.M);
    public static Period _1M { get; } = new(1, ePeriod.M);
    public static Period _2M { get; } = new(2, ePeriod.M);
    public static Period _3M { get; } = new(3, ePeriod.M);
    public static Period _6M { get; } = new(6, ePeriod.M);
    public static Period _9M { get; } = new(9, ePeriod.M);
    public static Period _12M { get; } = new(12, ePeriod.M);
    public static Period _18M { get; } = new(18, ePeriod.M);

    public static Period Minus1Y { get; } = new(-1, ePeriod.Y);

    public static Period _1Y { get; } = new(1, ePeriod.Y);
    public static Period _2Y { get; } = new(2, ePeriod.Y);
    public static Period _3Y { get; } = new(3, ePeriod.Y);
    public static Period _4Y { get; } = new(4, ePeriod.Y);
    public static Period _5Y { get; } = new(5, ePeriod.Y);
    public static Period _6Y { get; } = new(6, ePeriod.Y);
    public static Period _7Y { get; } = new(7, ePeriod.Y);
    public static Period _8Y { get; } = new(8, ePeriod.Y);
    public static Period _9Y { get; } = new(9, ePeriod.Y);
    public static Period _10Y { get; } = new(10, ePeriod.Y);
    public static Period _12Y { get; } = new(12, ePeriod.Y);
    public static Period _15Y { get; } = new(15, ePeriod.Y);
    public static Period _20Y { get; } = new(20, ePeriod.Y);
    public static Period _25Y { get; } = new(25, ePeriod.Y);
    public static Period _30Y { get; } = new(30, ePeriod.Y);
    public static Period _40Y { get; } = new(40, ePeriod.Y);
    public static Period _50Y { get; } = new(50, ePeriod.Y);
    public static Period _60Y { get; } = new(60, ePeriod.Y);

    public static Period _1T { get; } = new(1, ePeriod.T);
    public static Period _1000Y { get; } = new(1000, ePeriod.Y);

    /// <summary>
    /// AllTenorMultipliers is the default list IsSpotTenorValid uses when it is given null.
    /// </summary>
    public static FrozenSet<ePeriod> AllTenorMultipliers { get; } = [ePeriod.B, ePeriod.F, ePeriod.D, ePeriod.W, ePeriod.M, ePeriod.Y];
    public static FrozenSet<ePeriod> AllNonBusinessTenorMultipliers { get; } = [ePeriod.D, ePeriod.W, ePeriod.M, ePeriod.Y];
    public static FrozenSet<ePeriod> MonthlyTenorMultipliers { get; } = [ePeriod.M, ePeriod.Y];
    public static FrozenSet<ePeriod> AnnualTenorMultipliers { get; } = [ePeriod.Y];
    #endregion

    #region IsValid
    public static bool IsSpotTenorValid(string tenor, IReadOnlySet<ePeriod>? restrictedList, eSign sign) =>
        TryParse(tenor) is Period p && p.IsSpotTenorValid(restrictedList, sign);

    public bool IsGapValid() =>
        Nb >= 0 && Multiplier is not ePeriod.T;

    /// <summary>
    /// Each sign of Nb (zero, positive, negative) must be allowed by its own flag in sign. After
    /// that, the multiplier must be in restrictedList.
    /// </summary>
    public bool IsSpotTenorValid(IReadOnlySet<ePeriod>? restrictedList, eSign sign)
    {
        if (Nb == 0 && !sign.HasFlag(eSign.Null))
            return false;

        if (Nb > 0 && !sign.HasFlag(eSign.Positive))
            return false;

        if (Nb < 0 && !sign.HasFlag(eSign.Negative))
            return false;

        return (restrictedList ?? AllTenorMultipliers).Contains(Multiplier);
    }

    /// <summary>
    /// Requires a positive count in D, W, M or Y, so 0D fails.
    /// </summary>
    public bool IsRegular() =>
        IsSpotTenorValid(AllNonBusinessTenorMultipliers, eSign.Positive);
    #endregion

    #region Static tenors

    [ExcludeFromCodeCoverage]
    public static Period GetTenorFromNbFlowsPerYear(int freq) =>
        freq switch
        {
            12 => _1M,
            4 => _3M,
            2 => _6M,
            _ => _1Y,
        };

    /// <summary>
    /// Both arguments must use M or Y. The check is whether tenor's months are a multiple of
    /// period's months, so IsDivisible(3M, 1Y) is true because 12 % 3 == 0.
    /// </summary>
    public static bool IsDivisible(Period period, Period tenor)
    {
        if (!tenor.IsSpotTenorValid(MonthlyTenorMultipliers, eSign.All) || !period.IsSpotTenorValid(MonthlyTenorMultipliers, eSign.All))
            return false;

        return tenor.ToNbMonths() % period.ToNbMonths() == 0;
    }


    public static int Divide(Period a, Period b)
    {
        // A 28-day divisor against years counts 13 per year, so 2Y gives 26. Otherwise months are
        // divided: 6M over 28D is 6 / 1, which gives 6.
        if (b == _28D && a.Multiplier == ePeriod.Y)
            return a.Nb * 13;

        return a.ToNbMonths() / b.ToNbMonths();
    }

    public static Period GetTenorFrom2Dates(DateTime dateRef, DateTime dateEnd, eSchedule schedule = eSchedule.EOM)
    {
        // When the day of month matches, or both dates are month-ends under EOM, the result is
        // whole years or months: 15 Jan 2020 to 15 Apr 2021 gives 12 + 3 = 15M, and the same month
        // and year gives 0D.
        if (dateEnd.Day == dateRef.Day || (schedule is eSchedule.EOM && Date.IsLastDayOfMonth(dateEnd) && Date.IsLastDayOfMonth(dateRef)))
        {
            //---Force at valueDate Day
            if (dateEnd.Month == dateRef.Month)
                return dateEnd.Year == dateRef.Year
                    ? _0D
                    : new(dateEnd.Year - dateRef.Year, ePeriod.Y);

            return new(((dateEnd.Year - dateRef.Year) * 12) + (dateEnd.Month - dateRef.Month), ePeriod.M);
        }
        else if (schedule.IsIMM() && Date.IsIMMDate(dateRef, true, schedule) && Date.IsIMMDate(dateEnd, true, schedule))
            return new(((dateEnd.Year - dateRef.Year) * 12) + (dateEnd.Month - dateRef.Month));

        // The fallback uses weeks when the day gap is a multiple of 7 (14 days gives 2W) and raw
        // days otherwise (10 days gives 10D).
        return (dateEnd - dateRef).Days % 7 == 0 ? new((dateEnd - dateRef).Days / 7, ePeriod.W) : new((dateEnd - dateRef).Days, ePeriod.D);
    }

    /// <summary>
    /// Searches for the largest unit that addTenor maps exactly onto dateEnd, trying years, then
    /// months, then weeks, and finally days.
    /// </summary>
    public static Period GetTenorFrom2Dates(DateTime dateRef, DateTime dateEnd, Func<DateTime, Period, DateTime> addTenor)
    {
        int days = (dateEnd - dateRef).Days;

        if (days >= 360)
        {
            // Dividing by 368 gives a starting count no larger than the true year count. The loop
            // then steps up until the computed date reaches or passes dateEnd; only an exact hit
            // returns years. For example, 730 days starts at 1.
            int quotient = days / 368;
            DateTime cmprDate = addTenor(dateRef, new(quotient, ePeriod.Y));
            while (cmprDate < dateEnd)
            {
                ++quotient;
                cmprDate = addTenor(dateRef, new(quotient, ePeriod.Y));
            }

            if (cmprDate == dateEnd)
                return new(quotient, ePeriod.Y);
        }

        if (days >= 28)
        {
            // The same search runs for months: dividing by 33 gives a low starting count for the
            // stepping loop.
            int quotient = days / 33;
            DateTime cmprDate = addTenor(dateRef, new(quotient, ePeriod.M));
            while (cmprDate < dateEnd)
            {
                ++quotient;
                cmprDate = addTenor(dateRef, new(quotient, ePeriod.M));
            }

            if (cmprDate == dateEnd)
                return new(quotient, ePeriod.M);
        }

        if (days >= 6)
        {
            // The same search runs for weeks, starting from days / 8.
            int quotient = days / 8;
            DateTime cmprDate = addTenor(dateRef, new(quotient, ePeriod.W));
            while (cmprDate < dateEnd)
            {
                ++quotient;
                cmprDate = addTenor(dateRef, new(quotient, ePeriod.W));
            }

            if (cmprDate == dateEnd)
                return new(quotient, ePeriod.W);
        }

        // The day search starts five below the raw gap, floored at 0, and returns the first count
        // whose date is not before dateEnd, without requiring an exact hit. When dateEnd is before
        // dateRef, days is negative, so only this step runs and it starts at 0.
        int nbDays = Math.Max(days - 5, 0);
        DateTime futureDate = addTenor(dateRef, new(nbDays, ePeriod.D));
        while (futureDate < dateEnd)
        {
            ++nbDays;
            futureDate = addTenor(dateRef, new(nbDays, ePeriod.D));
        }

        return new(nbDays, ePeriod.D);
    }
    #endregion

    #region Standard Equality members

    bool IEquatable<Period>.Equals(Period? other) =>
        other is Period p && Equals(p);

    /// <summary>
    /// Compares Nb and Multiplier only, so 12M and 1Y are not equal even though both convert to 12
    /// months.
    /// </summary>
    public bool Equals(Period other) =>
        Nb == other.Nb && Multiplier == other.Multiplier;

    public override bool Equals([NotNullWhen(true)] object? obj) =>
        obj is Period p && Equals(p);

    /// <summary>
    /// The static object.Equals handles null operands: two nulls are equal and one null is unequal.
    /// Otherwise it calls the overridden Equals.
    /// </summary>
    public static bool operator ==(Period left, Period right) =>
        Equals(left, right);

    public static bool operator !=(Period left, Period right) =>
        !Equals(left, right);

    public override int GetHashCode() => HashCode.Combine(Nb, Multiplier);

    #endregion

    #region Format
    public string AsString() =>
        Nb.ToString() + Multiplier;

    /// <summary>
    /// The integer followed by the enum name, such as "3M" or "-1D", matches the first form the
    /// string constructor parses. Decimal or compound input does not round-trip literally: "1.5Y"
    /// is stored as 18M and printed as "18M".
    /// </summary>
    public override string ToString() =>
        Nb.ToString() + Multiplier;
    #endregion

    #region Static Period
    public static FrozenOrderedSet<Period> AllPeriods { get; } = FrozenOrderedSet.Create(_1B, _1W, _2W, _1M, _3M, _6M, _1Y);
    public static FrozenOrderedSet<Period> RegularPeriods { get; } = FrozenOrderedSet.Create(_1M, _3M, _6M, _1Y);
    public static FrozenOrderedSet<Period> RegularPeriodsPlusTerm { get; } = FrozenOrderedSet.Create(_1M, _3M, _6M, _1Y, _1T);
    public static FrozenOrderedSet<Period> ExtendedPeriods { get; } = FrozenOrderedSet.Create(_1D, _1W, _1M, _3M, _6M, _1Y);
    public static FrozenOrderedSet<Period> RegularTenors { get; } = FrozenOrderedSet.Create(_1M, _3M, _6M, _12M);

    public static FrozenOrderedSet<Period> MXNPeriod { get; } = FrozenOrderedSet.Create(_28D, _91D, _182D, _364D);
    public static FrozenOrderedSet<Period> BRLPeriod { get; } = FrozenOrderedSet.Create(_1T);

    /// <summary>
    /// Currency codes are matched exactly and case-sensitively, and any other code gets
    /// RegularPeriods.
    /// </summary>
    public static FrozenOrderedSet<Period> GetRegularPeriods(string ccy) =>
        ccy switch
        {
            "BRL" => BRLPeriod,
            "MXN" => MXNPeriod,
            _ => RegularPeriods,
        };

    public static FrozenOrderedSet<Period> GetRegularPeriodsPlusTerm(string ccy) =>
    ccy switch
    {
        "BRL" => BRLPeriod,
        "MXN" => MXNPeriod,
        _ => RegularPeriodsPlusTerm,
    };

    public static FrozenOrderedSet<Period> CDSMaturities { get; } = FrozenOrderedSet.Create(_1Y, _2Y, _3Y, _4Y, _5Y, _7Y, _10Y);
    public static FrozenOrderedSet<Period> RegularMaturities { get; } = FrozenOrderedSet.Create(_1Y, _2Y, _3Y, _4Y, _5Y, _7Y, _10Y, _15Y, _20Y, _30Y);
    public static FrozenOrderedSet<Period> AllMaturities { get; } = FrozenOrderedSet.Create(_1Y, _2Y, _3Y, _4Y, _5Y, _6Y, _7Y, _8Y, _9Y, _10Y, _12Y, _15Y, _20Y, _25Y, _30Y, _40Y, _50Y);

    public static FrozenOrderedSet<Period> RegularExpiries { get; } = FrozenOrderedSet.Create(_1M, _3M, _6M, _1Y, _2Y, _3Y, _4Y, _5Y, _7Y, _10Y, _15Y, _20Y, _30Y);
    public static FrozenOrderedSet<Period> AllExpiries { get; } = FrozenOrderedSet.Create(_1M, _3M, _6M, _1Y, _2Y, _3Y, _4Y, _5Y, _6Y, _7Y, _8Y, _9Y, _10Y, _12Y, _15Y, _20Y, _25Y, _30Y, _40Y, _50Y);
    #endregion

    #region Comparison IComparable
    public int CompareTo(object? obj)
    {
        if (obj is not Period other)
            return 1;

        return CompareTo(other);
    }

    /// <summary>
    /// A null or non-Period argument sorts before this one. Equal multipliers compare by Nb. A T
    /// multiplier sorts after every other unit. Mixed units compare their day counts measured from
    /// DateTime.Today through Date.TenorToNbDays.
    /// </summary>
    public int CompareTo(Period? other)
    {
        if (other is not Period p)
            return 1;

        if (Multiplier == p.Multiplier)
            return Nb.CompareTo(p.Nb);

        if (p.Multiplier == ePeriod.T)
            return -1;

        if (Multiplier == ePeriod.T)
            return 1;

        return Date.TenorToNbDays(DateTime.Today, this).CompareTo(Date.TenorToNbDays(DateTime.Today, p));
    }

    public static bool operator <(Period left, Period right) =>
        left.CompareTo(right) < 0;

    public static bool operator <=(Period left, Period right) =>
        left.CompareTo(right) <= 0;

    /// <summary>
    /// These operators are defined by swapping the arguments of &lt; and &lt;=, so all four
    /// orderings share CompareTo.
    /// </summary>
    public static bool operator >(Period left, Period right) =>
        right < left;

    public static bool operator >=(Period left, Period right) =>
        right <= left;

    /// <summary>
    /// Both operators combine month counts and rebuild through the month constructor: 1Y + 6M gives
    /// 18M and 6M + 6M gives 1Y. Units that convert to 0 months, such as 1W or 1D, add nothing.
    /// </summary>
    public static Period operator +(Period left, Period right) => new(left.ToNbMonths() + right.ToNbMonths());
    public static Period operator -(Period left, Period right) => new(left.ToNbMonths() - right.ToNbMonths());

    #endregion

    /// <param name="str"> "1 year and 6 month" </param>
    public static Period? TryParseFromPlainEnglish(string str)
    {
        // Splits on single spaces. At the first "and", both sides are parsed recursively and their
        // month totals summed, so "1 year and 6 month" gives 18 months if both halves parse. A
        // failure on either side returns null.
        var items = str.Split(' ');

        if (items.Contains("and"))
        {
            var idx = items.IndexOf("and");
            var p1 = TryParseFromPlainEnglish(string.Join(" ", items.Take(idx)));
            var p2 = TryParseFromPlainEnglish(string.Join(" ", items.Skip(idx + 1)));
            return p1 is null || p2 is null ? null : new(p1.ToNbMonths() + p2.ToNbMonths());
        }
        else
        {
            // The unit comes from the last word and the count from the first, with
            // NumberStyles.None, so signs and surrounding spaces make the count fail. Words in
            // between are ignored.
            var p = ePeriodExtensions.TryParse(items.Last());
            if (p is null)
                return null;

            if (int.TryParse(items[0], NumberStyles.None, CultureInfo.InvariantCulture, out int nb))
                return new(nb, p.Value);
            else
                return null;
        }
    }


    #region IXmlSerializable
    /// <summary>
    /// XmlSerializer needs this parameterless constructor. It creates the instance first and then
    /// fills it through ReadXml.
    /// </summary>
    internal Period()
    {

    }

    public XmlSchema GetSchema()
    {
        // Returning null follows the IXmlSerializable convention for GetSchema.
        return null!;
    }

    public void ReadXml(XmlReader reader)
    {
        // The element text is parsed through the cache, and its values are copied into this
        // instance. Text the string constructor cannot parse throws here.
        var p = Parse(reader.ReadElementContentAsString());
        Nb = p.Nb; Multiplier = p.Multiplier;
    }

    public void WriteXml(XmlWriter writer)
    {
        // Writes the same text ToString produces, which ReadXml parses back.
        writer.WriteString(ToString());
    }
    #endregion
}
