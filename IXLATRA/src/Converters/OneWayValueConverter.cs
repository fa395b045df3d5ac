using System;
using System.Globalization;
using System.Windows.Data;

namespace IXLATRA.Converters
{
    /// <summary>
    /// A converter that only converts from the source to the view; converting back is not
    /// supported.
    /// </summary>
    public abstract class OneWayValueConverter : IValueConverter
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException($"{GetType().Name} converts one way only.");
    }
}
