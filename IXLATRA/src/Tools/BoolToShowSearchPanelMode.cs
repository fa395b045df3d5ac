using DevExpress.Xpf.Grid;
using System;

namespace IXLATRA.Tools
{
    /// <summary>
    /// True keeps the search panel always visible; false leaves the grid's default behaviour.
    /// </summary>
    public class BoolToShowSearchPanelMode:Converters.OneWayValueConverter<bool>
    {
        protected override object Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value ? ShowSearchPanelMode.Always : ShowSearchPanelMode.Default;
        }
    }
}
