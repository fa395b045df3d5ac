using System;
using System.Globalization;
using System.Windows;

namespace IXLATRA.Converters
{
    /// <summary>
    /// A one-way converter of values of type <typeparamref name="T"/>. Any other value, null
    /// included, gives <see cref="Fallback"/>.
    /// </summary>
    public abstract class OneWayValueConverter<T> : OneWayValueConverter
    {
        /// <summary>
        /// What a value that is not a <typeparamref name="T"/> converts to: by default no value, so
        /// the binding falls back to its own fallback.
        /// </summary>
        protected virtual object Fallback => DependencyProperty.UnsetValue;

        protected abstract object Convert(T value, Type targetType, object parameter, CultureInfo culture);

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is T t ? Convert(t, targetType, parameter, culture) : Fallback;
    }
}
