using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Shows the values chosen in a multiple choice as one text, separated by commas.
    /// </summary>
    public class TextMultiConverter : OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value switch
        {
            string text => text,
            IEnumerable values => string.Join(", ", values.Cast<object>()),
            _ => value?.ToString()
        };
    }
}
