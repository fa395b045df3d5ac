/*
 * Numeric parsing, rounding and conversion helpers. FormatToNbDecimals turns a format string into
 * a count of decimal places, and the Round overloads pass that count to Math.Round. Text parsing
 * accepts percent and basis-point suffixes, and for doubles also K, M and B, scaling the parsed
 * number to match. The remaining members convert between double, float and decimal and provide
 * boolean implication and equivalence.
 */
using System.Diagnostics;
using System.Globalization;

namespace MELVIFEN;

public static class NumericExtensions
{
    public static int FormatToNbDecimals(this string format)
    {
        int nbDecimals;
        // A trailing digit gives a base count, which the prefix raises: bp adds 4, pip adds 1 and
        // any other p or P adds 2, e.g. "P2" gives 4 and "bp1" gives 5. bp and pip are tested
        // before the single p.
        if (int.TryParse(format.Right(1), out int res))
        {
            nbDecimals = res;

            if (format.StartsWith("bp", StringComparison.Ordinal))
                nbDecimals += 4;
            else if (format.StartsWith("pip", StringComparison.Ordinal))
                nbDecimals += 1;
            else if (format.StartsWith('p') || format.StartsWith('P'))
                nbDecimals += 2;
        }
        else if (format.Right(1) == "#")
        {
            // A mask ending in # counts the characters after its last dot, e.g. "#,##0.##" gives
            // 2; with no dot, the whole format's length counts.
            string[] components = format.Split('.');
            nbDecimals = components[^1].Length;
        }
        else
        {
            // Any other format falls back to six places.
            nbDecimals = 6;
        }

        return nbDecimals;
    }

    public static double ConvertToDouble(this string numberAsString, CultureInfo? culture = null)
        => numberAsString.TryConvertToDouble(out double res, culture) ? res : double.NaN;

    public static double ConvertToDouble(this object? numberAsString, CultureInfo? culture = null)
        => numberAsString is null ? double.NaN : ConvertToDouble(numberAsString.ToString()!, culture);

    public static bool TryConvertToDouble(this string numberAsString, out double res, CultureInfo? culture = null)
    {
        double coeff = 1;

        // Only one suffix is removed, and the first match wins: % scales by 0.01, lowercase bp by
        // 0.0001, and K, M or B in either case by a thousand, million or billion, e.g. "2.5%"
        // gives 0.025 and "3k" gives 3000.
        if (numberAsString.EndsWith('%'))
        {
            coeff = 0.01;
            numberAsString = numberAsString.TrimEnd('%').TrimEnd();
        }
        else if (numberAsString.EndsWith("bp", StringComparison.Ordinal))
        {
            coeff = 0.0001;
            numberAsString = numberAsString.TrimEnd("bp", StringComparison.Ordinal).TrimEnd();
        }
        else if (numberAsString.EndsWith("K", StringComparison.OrdinalIgnoreCase))
        {
            coeff = 1000;
            numberAsString = numberAsString.Left(numberAsString.Length - 1).TrimEnd();
        }
        else if (numberAsString.EndsWith("M", StringComparison.OrdinalIgnoreCase))
        {
            coeff = 1000000;
            numberAsString = numberAsString.Left(numberAsString.Length - 1).TrimEnd();
        }
        else if (numberAsString.EndsWith("B", StringComparison.OrdinalIgnoreCase))
        {
            coeff = 1000000000;
            numberAsString = numberAsString.Left(numberAsString.Length - 1).TrimEnd();
        }

        // The given culture is tried first, or the current culture when none is given; invariant
        // culture is tried only when that first attempt fails.
        if (culture is null)
        {
            if (!double.TryParse(numberAsString, out res))
            {
                if (!double.TryParse(numberAsString, NumberStyles.Any, CultureInfo.InvariantCulture, out res))
                    return false;
            }
        }
        else
        {
            if (!double.TryParse(numberAsString, NumberStyles.Any, culture, out res))
            {
                if (!double.TryParse(numberAsString, NumberStyles.Any, CultureInfo.InvariantCulture, out res))
                    return false;
            }
        }

        // The suffix factor is applied only after parsing succeeds.
        res *= coeff;

        return true;
    }

    public static decimal ConvertToDecimal(this string numberAsString, CultureInfo? culture = null)
    {
        decimal coeff = 1;

        // Only % and bp are recognised here; K, M and B suffixes reach the parser unchanged.
        if (numberAsString.EndsWith('%'))
        {
            coeff = 0.01m;
            numberAsString = numberAsString.TrimEnd('%').TrimEnd();
        }
        else if (numberAsString.EndsWith("bp", StringComparison.Ordinal))
        {
            coeff = 0.0001m;
            numberAsString = numberAsString.TrimEnd("bp", StringComparison.Ordinal).TrimEnd();
        }

        decimal res;

        if (culture is null)
        {
            // The fallback uses Parse, so text that fits neither culture throws FormatException
            // instead of returning NaN as the double version does. With no culture given, spaces
            // are removed before the invariant attempt.
            if (!decimal.TryParse(numberAsString, out res))
                res = decimal.Parse(numberAsString.Replace(" ", ""), CultureInfo.InvariantCulture);
        }
        else
        {
            if (!decimal.TryParse(numberAsString, NumberStyles.Any, culture, out res))
                res = decimal.Parse(numberAsString, CultureInfo.InvariantCulture);
        }

        return res * coeff;
    }

    public static decimal Rescale(this decimal value, int decimalLocator)
    {
        // Positive locators below 10 shift the decimal point that many places, e.g. 3 turns 12345
        // into 12.345. From 10 upward the value is divided by the locator itself, e.g. 100 divides
        // by 100. Zero or a negative locator leaves the value unchanged.
        if (decimalLocator > 0)
        {
            if (decimalLocator >= 10)
                value /= decimalLocator;
            else
                for(int i=0; i < decimalLocator; ++i)
                    value *= 0.1m;
        }
        return value;
    }

    /// <summary>
    /// Math.Round rounds midpoints to the even neighbour by default.
    /// </summary>
    public static double Round(this double value, string format)
        => Math.Round(value, format.FormatToNbDecimals());

    public static decimal RoundToDecimal(this double value, string format)
        => Math.Round(value, format.FormatToNbDecimals()).ToDecimal();

    public static decimal RoundToDecimal(this double value, int digits)
        => Math.Round(value, digits).ToDecimal();

    public static decimal RoundToDecimal(this double value)
        => value.ToDecimal();

    public static decimal Round(this decimal value, string format)
        => Math.Round(value, format.FormatToNbDecimals());

    /// <summary>
    /// An amount rounded to the cent.
    /// </summary>
    public static decimal Round(this decimal value)
        => Math.Round(value, 2);

    [DebuggerStepThrough]
    public static decimal ToDecimal(this double d) => Convert.ToDecimal(d);

    [DebuggerStepThrough]
    public static decimal? ToDecimal(this double? d) => d.HasValue ? Convert.ToDecimal(d.Value) : null;

    [DebuggerStepThrough]
    public static decimal ToDecimal(this float f) => Convert.ToDecimal(f);

    /// <summary>
    /// -1 means no rounding. Convert.ToDecimal throws OverflowException for NaN, infinities and
    /// values outside decimal's range.
    /// </summary>
    [DebuggerStepThrough]
    public static decimal ToDecimal(this double d, int round) => round == -1 ? Convert.ToDecimal(d) : Math.Round(Convert.ToDecimal(d), round);

    [DebuggerStepThrough]
    public static double ToDouble(this decimal d) => Convert.ToDouble(d);

    [DebuggerStepThrough]
    public static double? ToDouble(this decimal? d) => d.HasValue ? Convert.ToDouble(d.Value) : null;

    /// <summary>
    /// double.Epsilon is the smallest positive double, so only values differing by at most that
    /// amount count as equal.
    /// </summary>
    public static bool IsEqual(this double d1, double d2)
        => Math.Abs(d1 - d2) <= double.Epsilon ? true : false;

    public static bool IsNotEqual(this double d1, double d2)
        => !IsEqual(d1, d2);

    public static bool Implies(this bool a, bool b)
        => !a || b;

    /// <summary>
    /// b is evaluated only when a is true.
    /// </summary>
    public static bool Implies(this bool a, Func<bool> b)
        => !a || b();

    /// <summary>
    /// True when a and b have the same value.
    /// </summary>
    public static bool IsEquivalentTo(this bool a, bool b)
        => a.Implies(b) && b.Implies(a);
}
