using System.Globalization;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Numbers as the screens write them: plain ("1,250.5") or as a percentage ("4%").
/// </summary>
public static class NumericFormatting
{
    /// <summary>
    /// The number that a text writes, in the culture (the current one when null): a percentage is read as
    /// its fraction ("4%" gives 0.04); a double, or the type asked for. A value that is no number is given
    /// back as it is.
    /// </summary>
    public static object? ConvertBack(object? value, Type? targetType, object? parameter, CultureInfo? culture)
    {
        if (value is not string text)
            return value;
        text = text.Trim();
        var percent = text.EndsWith('%');
        if (!double.TryParse(percent ? text[..^1] : text, NumberStyles.Any, culture ?? CultureInfo.CurrentCulture, out var number))
            return value;
        if (percent)
            number *= 0.01;
        return targetType is null ? number : Convert.ChangeType(number, Nullable.GetUnderlyingType(targetType) ?? targetType, culture);
    }
}
