using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace MELVIFEN;

/// <summary>
/// Turning the cells of a worksheet into records.
/// </summary>
public static class ExcelTools
{
    /// <summary>
    /// One T per row from firstRow on (rows numbered from 1, blank rows skipped), each property filled from the
    /// column whose header (on headerRow) is its DisplayName, else its name. A text read into a date is read with
    /// dateFormat. A row with a cell that cannot be read gives no record but an error naming its row, column and
    /// value.
    /// </summary>
    public static (List<T> Items, List<string> Errors) Parse<T>(object[,] range, int headerRow, int firstRow, string dateFormat) where T : new()
    {
        var columns = new Dictionary<int, PropertyInfo>();
        var properties = typeof(T).GetProperties().Where(p => p.CanWrite).ToArray();
        for (int c = 0; c < range.GetLength(1); c++)
        {
            var header = range[headerRow - 1, c]?.ToString()?.Trim();
            var property = properties.FirstOrDefault(p => string.Equals(p.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? p.Name, header, StringComparison.OrdinalIgnoreCase));
            if (property is not null)
                columns[c] = property;
        }
        var items = new List<T>();
        var errors = new List<string>();
        for (int r = firstRow - 1; r < range.GetLength(0); r++)
        {
            if (Enumerable.Range(0, range.GetLength(1)).All(c => range[r, c] is null || range[r, c] is string s && s.Trim().Length == 0))
                continue;
            var item = new T();
            string? error = null;
            foreach (var (c, property) in columns)
            {
                var value = range[r, c];
                try
                {
                    if (value is not null && !(value is string s && s.Trim().Length == 0))
                        property.SetValue(item, Convert(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, dateFormat));
                }
                catch (Exception ex) when (ex is FormatException or InvalidCastException or OverflowException)
                {
                    error = $"Row {r + 1}: {range[headerRow - 1, c]} '{value}' is not a {property.PropertyType.Name}";
                    break;
                }
            }
            if (error is null)
                items.Add(item);
            else
                errors.Add(error);
        }
        return (items, errors);
    }

    static object Convert(object value, Type type, string dateFormat) => value switch
    {
        _ when type == typeof(string) => value is double d ? d.ToString(CultureInfo.InvariantCulture) : value.ToString()!,
        string s when type == typeof(DateTime) => DateTime.ParseExact(s.Trim(), dateFormat, CultureInfo.InvariantCulture),
        double d when type == typeof(DateTime) => DateTime.FromOADate(d),
        string s => System.Convert.ChangeType(s.Trim(), type, CultureInfo.InvariantCulture),
        _ => System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture),
    };
}
