using DevExpress.Xpf.Grid;
using System;

namespace IXLATRA.Tools
{
    /// <summary>
    /// True always shows the filter panel; false never shows it.
    /// </summary>
    public class BoolToShowFilterPanelMode : Converters.OneWayValueConverter<bool>
    {
        protected override object Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value ? ShowFilterPanelMode.ShowAlways : ShowFilterPanelMode.Never;
        }
    }
}
