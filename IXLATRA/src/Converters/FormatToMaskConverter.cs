using MELVIFEN;

namespace IXLATRA.Converters
{
    /// <summary>
    /// The input mask of a number column's editor, from the column's format.
    /// </summary>
    public static class FormatToMaskConverter
    {
        /// <summary>
        /// A basis-point or pip format ("bp2", "pip1") is typed as the plain number with as many
        /// decimals as the format shows ("bp2" gives "n6"); any other format is its own mask.
        /// </summary>
        public static string Get(string format)
            => format.StartsWith("bp", StringComparison.Ordinal) || format.StartsWith("pip", StringComparison.Ordinal)
                ? "n" + format.FormatToNbDecimals()
                : format;
    }
}
