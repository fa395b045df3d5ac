using System.Globalization;
using System.Reflection;

namespace MELVIFEN;

public static class StringExtensions
{
    /// <summary>A stream reading the string's UTF-8 bytes from the start.</summary>
    public static Stream ToStream(this string str) => new MemoryStream(System.Text.Encoding.UTF8.GetBytes(str));

    /// <summary>The first length characters (the whole string when shorter).</summary>
    public static string Left(this string str, int length) => str[..Math.Clamp(length, 0, str.Length)];

    /// <summary>The last length characters (the whole string when shorter).</summary>
    public static string Right(this string str, int length) => str[^Math.Clamp(length, 0, str.Length)..];

    /// <summary>The string without its digits ("Credit_Notional2" gives "Credit_Notional").</summary>
    public static string RemoveDigits(this string str) => string.Concat(str.Where(c => !char.IsDigit(c)));

    /// <summary>Removes the suffix from the end of the string, as often as it ends with it.</summary>
    public static string TrimEnd(this string str, string suffix, StringComparison comparison)
    {
        while (suffix.Length > 0 && str.EndsWith(suffix, comparison))
            str = str[..^suffix.Length];
        return str;
    }

    /// <summary>Removes the prefix from the start of the string, as often as it starts with it.</summary>
    public static string TrimStart(this string str, string prefix, StringComparison comparison)
    {
        while (prefix.Length > 0 && str.StartsWith(prefix, comparison))
            str = str[prefix.Length..];
        return str;
    }

    /// <summary>The parts of a list written with the separator (a comma by default), each trimmed.</summary>
    public static string[] SplitAndTrim(this string str, char separator = ',', StringSplitOptions options = StringSplitOptions.None) =>
        str.Split(separator, options | StringSplitOptions.TrimEntries);

    /// <summary>
    /// Whether the string matches the pattern as Visual Basic's Like operator reads it: * any characters,
    /// ? one character, # one digit, [list] and [!list] one character in or out of the list; case-sensitive.
    /// </summary>
    public static bool VbLike(this string str, string pattern)
    {
        var regex = new System.Text.StringBuilder("^");
        for (int i = 0; i < pattern.Length; i++)
        {
            var c = pattern[i];
            if (c == '[' && pattern.IndexOf(']', i + 1) is var end and > 0)
            {
                var negated = pattern[i + 1] == '!';
                regex.Append(negated ? "[^" : "[").Append(pattern[(negated ? i + 2 : i + 1)..end].Replace("\\", "\\\\").Replace("^", "\\^")).Append(']');
                i = end;
            }
            else
                regex.Append(c switch { '*' => ".*", '?' => ".", '#' => "[0-9]", _ => System.Text.RegularExpressions.Regex.Escape(c.ToString()) });
        }
        return System.Text.RegularExpressions.Regex.IsMatch(str, regex.Append('$').ToString(), System.Text.RegularExpressions.RegexOptions.Singleline);
    }

    /// <summary>
    /// Reads a value of the given type from its text: enums by name, types with a static
    /// Parse(string) through it, others by conversion in the invariant or the current culture. An
    /// empty text gives null for a nullable type.
    /// </summary>
    /// <summary>
    /// The text with its first letter in upper case and the others in lower case ("SELL" gives "Sell").
    /// </summary>
    public static string Capitalize(this string str) => str.Length == 0 ? str : char.ToUpperInvariant(str[0]) + str[1..].ToLowerInvariant();

    public static object? Parse(this string str, Type type, bool invariantCulture)
    {
        if (Nullable.GetUnderlyingType(type) is Type underlying)
        {
            if (string.IsNullOrEmpty(str))
                return null;
            type = underlying;
        }
        if (type == typeof(string))
            return str;
        if (type.IsEnum)
            return Enum.Parse(type, str);
        var culture = invariantCulture ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture;
        if (type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime))
            return Convert.ChangeType(str, type, culture);
        if (type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, [typeof(string)]) is MethodInfo parse)
            return parse.Invoke(null, [str]);
        return Convert.ChangeType(str, type, culture);
    }
}
