using System;
using System.Globalization;
using System.Windows.Data;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Lets a date editor, which works with <see cref="DateTime"/>, edit a <see cref="DateOnly"/>.
    /// </summary>
    public class DateOnlyToDateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is DateOnly date ? date.ToDateTime(TimeOnly.MinValue) : null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => value is DateTime dateTime ? DateOnly.FromDateTime(dateTime) : null;
    }
}
