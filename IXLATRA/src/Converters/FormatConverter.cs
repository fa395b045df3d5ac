using System;
using System.Globalization;
using System.Windows.Data;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Shows a number (the first value) with the format given as the second value, for example
    /// "N2".
    /// </summary>
    public class FormatConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
            => values[0] is IFormattable formattable && values[1] is string format
                ? formattable.ToString(format, culture)
                : values[0]?.ToString();

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
            => throw new NotSupportedException($"{nameof(FormatConverter)} converts one way only.");
    }
}
