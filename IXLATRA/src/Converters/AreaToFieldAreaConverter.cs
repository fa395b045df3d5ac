using System;
using System.Globalization;
using System.Windows.Data;
using DevExpress.Xpf.PivotGrid;
using MELVIFEN;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Binds a pivot field's area (<see cref="FieldArea"/>) to the program's <see cref="eArea"/>, member to member of
    /// the same name.
    /// </summary>
    public class AreaToFieldAreaConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((eArea)value).ConvertTo<FieldArea>();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => ((FieldArea)value).ConvertTo<eArea>();
    }
}
