using System;
using System.Globalization;
using System.Windows.Data;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Shows a value as its text and reads text back through the static Parse(string) of
    /// <see cref="TargetType"/>, the way the parseable types (tenors, periods, ...) are typed in.
    /// An empty text is no value.
    /// </summary>
    public class TextConverter : IValueConverter
    {
        /// <summary>The type that text is parsed back as.</summary>
        public Type TargetType { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value?.ToString();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not string text || text.Length == 0) return null;
            var type = TargetType ?? targetType;
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.GetMethod("Parse", [typeof(string)]).Invoke(null, [text]);
        }
    }
}
