namespace MELVIFEN
{
    /// <summary>
    /// The rest of eFormatExtensions: the project's own number formats ("bp2", basis points with two
    /// decimals; "pip1", pips with one) beside the .NET ones, and rounding to a format's precision.
    /// </summary>
    public static partial class eFormatExtensions
    {
        /// <summary>
        /// The .NET format that shows a value already scaled to the project's format's unit: "bp2" and
        /// "pip2" give "N2"; a .NET format is kept.
        /// </summary>
        public static string ConvertFormat(this string format)
        {
            if (format.StartsWith("bp", StringComparison.Ordinal))
                return "N" + format[2..];
            if (format.StartsWith("pip", StringComparison.Ordinal))
                return "N" + format[3..];
            return format;
        }

        /// <summary>
        /// The value shown in the format: in basis points (times 10,000) followed by "bp" for "bp..."
        /// formats, in pips (times 10, as the format's precision counts one more decimal) for "pip...",
        /// else as .NET shows it.
        /// </summary>
        public static string Format<X>(this X value, string format)
            where X : IFloatingPoint<X>
        {
            if (format.StartsWith("bp", StringComparison.Ordinal))
                return (value * X.CreateChecked(10000)).ToString(format.ConvertFormat(), null) + "bp";
            if (format.StartsWith("pip", StringComparison.Ordinal))
                return (value * X.CreateChecked(10)).ToString(format.ConvertFormat(), null);
            return value.ToString(format, null);
        }

        /// <summary>
        /// The value rounded to the format's precision (<see cref="ToPrecision"/>).
        /// </summary>
        public static double Round(this double value, eFormat format)
            => format == eFormat._32nds ? Math.Round(value / format.ToPrecision()) * format.ToPrecision() : Math.Round(value, format.FormatToNbDecimals());

        /// <summary>
        /// The value rounded to the format's precision (<see cref="ToPrecision"/>).
        /// </summary>
        public static decimal Round(this decimal value, eFormat format)
            => format == eFormat._32nds ? Math.Round(value * 256) / 256 : Math.Round(value, format.FormatToNbDecimals());
    }
}
