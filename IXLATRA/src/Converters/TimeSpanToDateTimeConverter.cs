using System;
using System.Globalization;
using System.Windows.Data;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Lets a time-of-day editor, which works with <see cref="DateTime"/>, edit a
    /// <see cref="TimeSpan"/>: only the time of day counts.
    /// </summary>
    public class TimeSpanToDateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is TimeSpan time ? DateTime.MinValue.Add(time) : null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => value is DateTime dateTime ? dateTime.TimeOfDay : null;
    }
}
