using System.Globalization;

namespace MELVIFEN;

/// <summary>
/// The text of the values that the XML serializers write as element content, which
/// StringExtensions.Parse reads back in the invariant culture: yyyy-MM-dd for dates (with the
/// time of day, round-trip format, when there is one), enums, periods and calendars by name; and
/// the types named in that XML.
/// </summary>
public static class SerializableExtensions
{
    /// <summary>
    /// The text of value as a value of type (its own type when null). isReference is the flag of
    /// the entity serializers that call this for their columns; a value holds no reference.
    /// </summary>
    public static string Serialize(this object value, Type? type = null, bool isReference = true) => value switch
    {
        DateTime date when date == date.Date => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
        DateTime date => date.ToString("o", CultureInfo.InvariantCulture),
        IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
        _ => value.ToString() ?? string.Empty,
    };

    /// <summary>
    /// The type of the given full name, looked for in every loaded assembly.
    /// </summary>
    public static Type GetType(string typeName) =>
        Type.GetType(typeName)
        ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(t => t is not null)
        ?? throw new TypeLoadException(typeName);
}
