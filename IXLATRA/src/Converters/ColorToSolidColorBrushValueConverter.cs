using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Paints with a colour given as a <see cref="Color"/> or by its name or #ARGB text, as the
    /// chart lines hold it ("Blue").
    /// </summary>
    public class ColorToSolidColorBrushValueConverter : OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value switch
        {
            Color color => new SolidColorBrush(color),
            string name when !string.IsNullOrWhiteSpace(name) => new SolidColorBrush((Color)ColorConverter.ConvertFromString(name)),
            _ => DependencyProperty.UnsetValue
        };
    }
}
