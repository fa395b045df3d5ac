using System.ComponentModel;
using System.Reflection;

namespace MELVIFEN;

/// <summary>
/// Reads the rows of a flat file into objects: the header line names the columns, each settable
/// property takes the cell of the column named as its DisplayName (else its own name), converted
/// to its type in the file's format. An empty cell leaves a nullable property null.
/// </summary>
public static class FlatFileParser
{
    public static IEnumerable<T> Parse<T>(string fileName, FlatFileFormat format, string[]? headers = null, bool allColumnsRequired = true) where T : new() =>
        Parse<T>(FileTools.ReadAllLines(fileName), format, headers, allColumnsRequired);

    /// <summary>
    /// Headers, when given, name the columns and every line is a row; else the first line does.
    /// With allColumnsRequired, a property whose column the file lacks throws.
    /// </summary>
    public static IEnumerable<T> Parse<T>(string[] lines, FlatFileFormat format, string[]? headers = null, bool allColumnsRequired = true) where T : new()
    {
        var rows = headers is null ? lines.Skip(1) : lines;
        var columns = (headers ?? lines[0].Split(format.Separator)).Select(h => format.Unquote(h.Trim())).ToList();
        var mapping = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite)
            .Select(p => (Property: p, Index: columns.IndexOf(p.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? p.Name)))
            .Where(m => m.Index >= 0 || (allColumnsRequired ? throw new FormatException($"No column for {typeof(T).Name}.{m.Property.Name}") : false))
            .ToArray();

        foreach (var line in rows)
        {
            if (string.IsNullOrWhiteSpace(line))
                continue;
            var cells = line.Split(format.Separator);
            var item = new T();
            foreach (var (property, index) in mapping)
            {
                var cell = index < cells.Length ? format.Unquote(cells[index].Trim()) : string.Empty;
                property.SetValue(item, Convert(cell, property.PropertyType, format));
            }
            yield return item;
        }
    }

    /// <summary>
    /// The cell's value as the type, in the file's format: an empty cell gives null (the empty text for a text).
    /// </summary>
    public static object? Convert(string cell, Type type, FlatFileFormat format)
    {
        var underlying = Nullable.GetUnderlyingType(type);
        if (cell.Length == 0 && (underlying is not null || !type.IsValueType))
            return type == typeof(string) ? cell : null;
        type = underlying ?? type;
        if (type == typeof(string))
            return cell;
        if (type == typeof(DateTime))
            return format.GetDate(cell);
        if (type.IsEnum)
            return Enum.Parse(type, cell, true);
        return System.Convert.ChangeType(cell, type, format.NumberCulture);
    }
}
