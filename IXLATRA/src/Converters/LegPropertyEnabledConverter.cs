using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Greys the background of a leg's field that does not apply to the leg (its IsEnabled false); a field that
    /// applies keeps the editor's own background.
    /// </summary>
    public class LegPropertyEnabledConverter : OneWayValueConverter<bool>
    {
        protected override object Convert(bool isEnabled, Type targetType, object parameter, CultureInfo culture)
            => isEnabled ? DependencyProperty.UnsetValue : Brushes.LightGray;
    }
}
