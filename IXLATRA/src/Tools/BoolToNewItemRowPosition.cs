using DevExpress.Xpf.Grid;
using System;

namespace IXLATRA.Tools
{
    /// <summary>
    /// True puts the new-item row at the bottom of the grid; false hides it.
    /// </summary>
    public class BoolToNewItemRowPosition:Converters.OneWayValueConverter<bool>
    {
        protected override object Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value ? NewItemRowPosition.Bottom : NewItemRowPosition.None;
        }
    }
}
