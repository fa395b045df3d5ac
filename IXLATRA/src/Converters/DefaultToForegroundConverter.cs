using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Greys a value that still holds its default, so the values the user set stand out in the
    /// normal foreground.
    /// </summary>
    public class DefaultToForegroundConverter : OneWayValueConverter<bool>
    {
        protected override object Convert(bool isDefault, Type targetType, object parameter, CultureInfo culture)
            => isDefault ? Brushes.Gray : DependencyProperty.UnsetValue;
    }
}
