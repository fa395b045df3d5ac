using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Colours a negative number red; any other value keeps the normal foreground.
    /// </summary>
    public class ValueToForegroundColorConverter : OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool negative = value switch
            {
                double d => d < 0,
                decimal m => m < 0,
                float f => f < 0,
                int i => i < 0,
                long l => l < 0,
                _ => false
            };
            return negative ? Brushes.Red : DependencyProperty.UnsetValue;
        }
    }
}
