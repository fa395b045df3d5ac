namespace MELVIFEN;

public static class StringExtensions
{
    /// <summary>The first length characters (the whole string when shorter).</summary>
    public static string Left(this string str, int length) => str[..Math.Clamp(length, 0, str.Length)];

    /// <summary>The last length characters (the whole string when shorter).</summary>
    public static string Right(this string str, int length) => str[^Math.Clamp(length, 0, str.Length)..];

    /// <summary>Removes the suffix from the end of the string, as often as it ends with it.</summary>
    public static string TrimEnd(this string str, string suffix, StringComparison comparison)
    {
        while (suffix.Length > 0 && str.EndsWith(suffix, comparison))
            str = str[..^suffix.Length];
        return str;
    }
}
