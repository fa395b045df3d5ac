using System;
using System.Globalization;
using System.Windows;

namespace IXLATRA.Converters
{
    /// <summary>
    /// A one-way converter whose conversion is a function set by its user, such as the grids' row
    /// headers that a view names after its legs.
    /// </summary>
    public class UniversalConverter<TSource, TTarget> : OneWayValueConverter<TSource>
    {
        /// <summary>The conversion of a source value.</summary>
        public Func<TSource, TTarget> Converter { get; set; }

        protected override object Convert(TSource value, Type targetType, object parameter, CultureInfo culture)
            => Converter is null ? DependencyProperty.UnsetValue : Converter(value);
    }
}
