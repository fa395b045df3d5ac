/*
 * Looks up display format strings and decimal counts for eFormat values from tables built once
 * from each member's description, and uses them to round and format numbers.
 */
using System.Collections.Immutable;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace MELVIFEN
{
    public static partial class eFormatExtensions
    {
        /// <summary>
        /// Lookups index this array by (int)format, so each member's integer value must equal its
        /// position in Enum&lt;eFormat&gt;.Values.
        /// </summary>
        static readonly ImmutableArray<string> _formats    = Enum<eFormat>.Values.Select(e => e.DescriptionAttr()).ToImmutableArray();
        /// <summary>
        /// Built from _formats, so static initialisation must run in this order, with _formats
        /// filled first.
        /// </summary>
        static readonly ImmutableArray<int>    _nbDecimals = _formats.Select(f => f.FormatToNbDecimals()).ToImmutableArray();

        public static string GetFormat(this eFormat format, bool transform = false)
        {
            string result = _formats[(int)format];
            return transform ? result.ConvertFormat() : result;
        }

        public static int FormatToNbDecimals(this eFormat format)
            => _nbDecimals[(int)format];

        /// <summary>
        /// _32nds uses 1/256 (0.00390625) instead of a power of ten. Every other format gives
        /// 10^-n; for example, 2 decimals gives 0.01.
        /// </summary>
        public static double ToPrecision(this eFormat format)
            => format == eFormat._32nds ? 1d / (1 << 8) : Math.Pow(10, -_nbDecimals[(int)format]);
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static decimal RoundToDecimal(this double value, eFormat format)
            => value.Round(format).ToDecimal();
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double RoundToDouble(this decimal value, eFormat format)
            => value.Round(format).ToDouble();

        /// <summary>
        /// transform is passed to GetFormat, which applies ConvertFormat to the stored format
        /// string before the value is formatted.
        /// </summary>
        public static string Format<X>(this X value, eFormat format, bool transform = false)
            where X : IFloatingPoint<X>
        {
            string formatString = format.GetFormat(transform);
            return value.Format(formatString);
        }
    }
}
