using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Data;
using System.Reflection;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Copies any enumerable into a List&lt;object&gt; for binding. ConvertBack rebuilds a typed
    /// array from such a list.
    /// </summary>
    public class ArrayToObjectListConverter : IValueConverter
    {
        public Type TargetType { get; set; }

        public object Convert ( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            try {
                // Null input, non-enumerable input and any failure while enumerating all give
                // null.
                if (value == null) {
                    return null;
                }
                List<object> L = new ( );
                if (value is IEnumerable IE) {
                    foreach (object i in IE) {
                        L.Add(i);
                    }
                    return L;
                }
                else {
                    return null;
                }
            }
            catch {
                return null;
            }
        }

        public object ConvertBack ( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            try {
                // A TargetType that is set wins over the binding's target type. It must be an
                // array type: otherwise GetElementType gives null, MakeGenericMethod throws, and
                // the result is null.
                Type target = TargetType ?? targetType;
                Type innerType = target.GetElementType();
                var methodInfo = typeof(ArrayToObjectListConverter).GetMethod("CloneListAs", BindingFlags.NonPublic | BindingFlags.Static);
                MethodInfo genericMethodInfo = methodInfo.MakeGenericMethod(innerType);
                // Anything other than a List<object>, including null, becomes an empty array of
                // the element type, e.g. a string[] with 0 items.
                if (value is List<object> L) {
                    return genericMethodInfo.Invoke(null, new object[] { L });
                }
                else {
                    return genericMethodInfo.Invoke(null, new object[] { new List<object>() });
                }
            }
            catch {
                return null;
            }
        }

        /// <summary>
        /// Cast throws if any element is not a T. Invoke then throws, and ConvertBack returns null.
        /// </summary>
        static T[] CloneListAs<T> ( IList<object> source )
        {
            return source.Cast<T>().ToArray();
        }
    }


}
