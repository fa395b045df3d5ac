using System;
using System.Globalization;
using System.Windows.Data;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Shows an enum value as its name and reads a name typed in an editor back as a value of
    /// <see cref="TargetType"/> (or of the binding's target type).
    /// </summary>
    public class EnumConverter : IValueConverter
    {
        /// <summary>The enum type that names are read back as.</summary>
        public Type TargetType { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value?.ToString();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var type = TargetType ?? targetType;
            type = Nullable.GetUnderlyingType(type) ?? type;
            return value is string name && name.Length > 0 ? Enum.Parse(type, name) : null;
        }
    }
}
