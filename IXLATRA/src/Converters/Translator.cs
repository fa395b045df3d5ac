using System;
using System.Globalization;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Shows a resource key, or an enum value by its name, as its text in the user's language.
    /// </summary>
    public class Translator : OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value?.ToString().Translate();
    }
}
