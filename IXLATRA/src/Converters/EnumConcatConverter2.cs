using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace IXLATRA.Converters
{
    /// <summary>
    /// Shows a flags value as the list of its flags, as a combo box of check boxes takes it, and
    /// combines the checked flags back into one value.
    /// </summary>
    public class EnumConcatConverter2 : IValueConverter
    {
        readonly Type _enumType;

        /// <summary>
        /// The flags enum is the type of the value shown, and of the value written back.
        /// </summary>
        public EnumConcatConverter2() { }

        /// <param name="enumType">The flags enum, or a nullable of it.</param>
        public EnumConcatConverter2(Type enumType)
        {
            _enumType = Nullable.GetUnderlyingType(enumType) ?? enumType;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not Enum flags) return new List<object>();
            // Only the single, non-zero flags set in the value are listed.
            return Enum.GetValues(_enumType ?? flags.GetType()).Cast<Enum>()
                .Where(f => System.Convert.ToInt64(f) != 0 && flags.HasFlag(f))
                .Cast<object>().ToList();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            long combined = 0;
            if (value is IEnumerable chosen)
                foreach (var flag in chosen)
                    combined |= System.Convert.ToInt64(flag);
            return Enum.ToObject(_enumType ?? Nullable.GetUnderlyingType(targetType) ?? targetType, combined);
        }
    }
}
