using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Shows a colour held as text (a name such as "Blue", or #ARGB) in a colour editor, and writes
    /// the chosen colour back as #ARGB text.
    /// </summary>
    public class StringToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is string text && !string.IsNullOrWhiteSpace(text) ? ColorConverter.ConvertFromString(text) : DependencyProperty.UnsetValue;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => value is Color color ? color.ToString(CultureInfo.InvariantCulture) : null;
    }
}
