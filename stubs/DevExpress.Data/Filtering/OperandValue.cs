// Stand-in for DevExpress.Data: a constant, written as a literal of the criteria text.
using System.Globalization;

namespace DevExpress.Data.Filtering;

public sealed class OperandValue : CriteriaOperator
{
    public object? Value { get; }

    public OperandValue(object? value)
    {
        Value = value;
    }

    /// <summary>
    /// Strings (and enums, by name, and any other type by its ToString) go in single quotes with their quotes
    /// doubled; dates go between # as yyyy-MM-dd, with the time of day after a T when there is one; decimals take
    /// an m suffix; numbers are written in the invariant culture.
    /// </summary>
    public override string ToString() => Value switch
    {
        null => "null",
        bool b => b ? "True" : "False",
        DateTime d => d.TimeOfDay == TimeSpan.Zero ? $"#{d:yyyy-MM-dd}#" : $"#{d:yyyy-MM-ddTHH:mm:ss.FFFFFFF}#",
        DateOnly d => $"#{d:yyyy-MM-dd}#",
        decimal m => m.ToString(CultureInfo.InvariantCulture) + "m",
        double x => x.ToString("R", CultureInfo.InvariantCulture),
        float x => x.ToString("R", CultureInfo.InvariantCulture) + "f",
        Enum e => Quote(e.ToString()),
        sbyte or byte or short or ushort or int or uint or long or ulong => Convert.ToString(Value, CultureInfo.InvariantCulture)!,
        _ => Quote(Convert.ToString(Value, CultureInfo.InvariantCulture) ?? string.Empty)
    };

    static string Quote(string text) => "'" + text.Replace("'", "''") + "'";
}
