namespace MELVIFEN;

/// <summary>Typed helpers over an enum: parsing by member name and the list of members.</summary>
public static class Enum<T> where T : struct, Enum
{
    /// <summary>The members in declaration (value) order.</summary>
    public static FrozenOrderedSet<T> Values { get; } = new(Enum.GetValues<T>());

    /// <summary>The member of that name (case-sensitive); throws when there is none.</summary>
    public static T Parse(string name) =>
        TryParse(name) ?? throw new ArgumentException($"'{name}' is not a member of {typeof(T).Name}", nameof(name));

    /// <summary>The member of that name (case-sensitive), or null; numbers are not accepted.</summary>
    public static T? TryParse(string? name) =>
        !string.IsNullOrEmpty(name) && Enum.IsDefined(typeof(T), name) ? Enum.Parse<T>(name) : null;

    public static string[] GetNames() => Enum.GetNames<T>();

    /// <summary>The member names, in alphabetical order when sorted, else in declaration order.</summary>
    public static string[] GetNames(bool sorted) => sorted ? GetNames().Order(StringComparer.Ordinal).ToArray() : GetNames();

    public static IEnumerable<string> GetNamesExcept(params T[] except) => GetValuesExcept(except).Select(v => v.ToString());

    public static IEnumerable<T> GetValuesExcept(params T[] except) => Values.Where(v => !except.Contains(v));

    /// <summary>The single-bit members that a flags value holds.</summary>
    public static IEnumerable<T> SplitFlags(T flags) =>
        Values.Where(v => Convert.ToUInt64(v) is var bits && bits != 0 && (bits & (bits - 1)) == 0 && flags.HasFlag(v));
}
