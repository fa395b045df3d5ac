using System.Globalization;

namespace MELVIFEN;

/// <summary>
/// How a flat (delimited text) file writes its cells: the separator, the culture of its numbers,
/// the format of its dates, and the quote around texts. GuessDateFormat reads any date the
/// number culture reads.
/// </summary>
public sealed class FlatFileFormat
{
    public char Separator { get; init; } = ';';
    public CultureInfo NumberCulture { get; init; } = CultureInfo.InvariantCulture;
    public string DateFormat { get; init; } = "yyyy-MM-dd";
    public string? Quote { get; init; }
    public bool GuessDateFormat { get; init; }

    /// <summary>
    /// Comma separated, numbers and dates (MM/dd/yyyy) as in the United States.
    /// </summary>
    public static FlatFileFormat American => new() { Separator = ',', NumberCulture = CultureInfo.GetCultureInfo("en-US"), DateFormat = "MM/dd/yyyy" };

    /// <summary>
    /// The text of a cell without its quotes.
    /// </summary>
    public string Unquote(string text) =>
        !string.IsNullOrEmpty(Quote) && text.Length >= 2 * Quote.Length && text.StartsWith(Quote, StringComparison.Ordinal) && text.EndsWith(Quote, StringComparison.Ordinal)
            ? text[Quote.Length..^Quote.Length] : text;

    public DateTime? TryGetDate(string text)
    {
        text = Unquote(text.Trim());
        if (DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            return date;
        return GuessDateFormat && DateTime.TryParse(text, NumberCulture, DateTimeStyles.None, out date) ? date : null;
    }

    public DateTime GetDate(string text) => TryGetDate(text) ?? throw new FormatException($"'{text}' is not a date of format {DateFormat}");

    public double GetDouble(string text) => double.Parse(Unquote(text.Trim()), NumberStyles.Any, NumberCulture);

    public string ToString(double value) => value.ToString(NumberCulture);

    /// <summary>
    /// A line of the values: dates in DateFormat, numbers in the number culture, a market data
    /// set by its name, any other value as its text.
    /// </summary>
    public string CreateLine(params object?[] values) => string.Join(Separator, values.Select(v => v switch
    {
        null => string.Empty,
        DateTime d => d.ToString(DateFormat, CultureInfo.InvariantCulture),
        IFormattable f and not Enum => f.ToString(null, NumberCulture),
        MELVIFENMarketDataSet set => set.Set_,
        _ => v.ToString(),
    }));
}
