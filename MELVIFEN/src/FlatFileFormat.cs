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

    /// <summary>
    /// The cells of a line: split at each separator that is not between quotes; with unquote, each
    /// cell without its quotes (a doubled quote inside standing for one). A quote left open throws,
    /// naming the line by its number.
    /// </summary>
    public string[] SplitLine(string line, int lineNumber, bool unquote)
    {
        var cells = new List<string>();
        var cell = new System.Text.StringBuilder();
        var quoted = false;
        for (var i = 0; i < line.Length; i++)
        {
            if (!string.IsNullOrEmpty(Quote) && string.CompareOrdinal(line, i, Quote, 0, Quote.Length) == 0)
            {
                var doubled = quoted && string.CompareOrdinal(line, i + Quote.Length, Quote, 0, Quote.Length) == 0;
                if (!unquote || doubled)
                    cell.Append(Quote);
                if (doubled && !unquote)
                    cell.Append(Quote);
                if (!doubled)
                    quoted = !quoted;
                i += (doubled ? 2 * Quote.Length : Quote.Length) - 1;
            }
            else if (line[i] == Separator && !quoted)
            {
                cells.Add(cell.ToString());
                cell.Clear();
            }
            else
                cell.Append(line[i]);
        }
        if (quoted)
            throw new FormatException($"Line {lineNumber}: a quote is not closed");
        cells.Add(cell.ToString());
        return [.. cells];
    }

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
