using System;
using System.Globalization;
using System.Windows;

namespace IXLATRA.Converters
{
    /// <summary>
    /// An editor's border thickness from whether it shows its border (the editors' ShowBorder): one pixel, or none.
    /// </summary>
    public class ShowBorderConverter : OneWayValueConverter<bool>
    {
        protected override object Convert(bool showBorder, Type targetType, object parameter, CultureInfo culture)
            => new Thickness(showBorder ? 1 : 0);
    }
}
