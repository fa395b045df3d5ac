using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using MELVIFEN;

namespace IXLATRA.Tools
{
    /// <summary>
    /// The rows of a pivot grid's source that a cell or a field's filter keeps, by the field's property path
    /// ("MarketDataItem.Name").
    /// </summary>
    public static class EnumerableFilterExtensions
    {
        static object Read<T>(T item, string fieldName) => InMemoryDataService.Evaluate(new OperandProperty(fieldName), item!);

        /// <summary>
        /// The items whose field holds the value.
        /// </summary>
        public static IEnumerable<T> Filter<T>(this IEnumerable<T> items, string fieldName, object value) =>
            items.Where(item => Equals(Read(item, fieldName), value));

        /// <summary>
        /// The items whose field holds one of the values, read as the field's type.
        /// </summary>
        public static IEnumerable<T> FilterIncludeObjectArray<T>(this IEnumerable<T> items, string fieldName, Type dataType, object[] values)
        {
            var set = new HashSet<object>(values.Select(v => As(v, dataType)));
            return items.Where(item => set.Contains(Read(item, fieldName)));
        }

        /// <summary>
        /// The items whose field holds none of the values, read as the field's type.
        /// </summary>
        public static IEnumerable<T> FilterExcludeObjectArray<T>(this IEnumerable<T> items, string fieldName, Type dataType, object[] values)
        {
            var set = new HashSet<object>(values.Select(v => As(v, dataType)));
            return items.Where(item => !set.Contains(Read(item, fieldName)));
        }

        static object As(object value, Type dataType) =>
            value is null || dataType.IsInstanceOfType(value) || value is not IConvertible ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(dataType) ?? dataType);
    }
}
