// Stand-in for Bloomberg reference data (the terminal's service and the Data License, which have no host
// here): the answers are read from a file on this machine, with the members that the view models call.
using System.Globalization;
using System.Reflection;

namespace MELVIFEN;

/// <summary>
/// Bloomberg reference data. A request reads its answers from the file named after it (dlFileName.csv, in the
/// Bloomberg folder of Env.Root, or where a full path puts it): a header "Ticker;FIELD;FIELD..." then a line per
/// security, its ticker with its yellow key ("TYH5 Comdty"). A value takes the type that its field's [Type]
/// names (double, int, DateTime), else it stays text; an empty cell leaves the field out.
/// </summary>
public static class BloombergTools
{
    /// <summary>
    /// The fields of each ticker (given without its yellow key, which yellowKey adds), keyed by the ticker as
    /// given; a ticker that the file does not hold gets no field. The file is read at each request, so
    /// refresh and provider change nothing here.
    /// </summary>
    public static Dictionary<string, Dictionary<eBBGField, object>> GetReferenceData(IEnumerable<string> tickers, eBBGYellowKey yellowKey, IReadOnlyCollection<eBBGField> fields,
        bool refresh, eProvider provider, string dlFileName = "RefData")
    {
        var lines = FileTools.ReadAllLines(Path.Combine(Env.Root, "Bloomberg", dlFileName + ".csv"));
        var header = lines[0].Split(';');
        var rows = lines.Skip(1).Select(l => l.Split(';')).Where(c => c.Length == header.Length).ToDictionary(c => c[0], StringComparer.OrdinalIgnoreCase);
        var result = new Dictionary<string, Dictionary<eBBGField, object>>();
        foreach (var ticker in tickers)
        {
            var data = new Dictionary<eBBGField, object>();
            if (rows.TryGetValue(new BloombergTicker(ticker, yellowKey).ToString(), out var cells))
            {
                foreach (var field in fields)
                {
                    var i = Array.IndexOf(header, field.ToString());
                    if (i > 0 && cells[i].Length != 0)
                        data[field] = Parse(field, cells[i]);
                }
            }
            result[ticker] = data;
        }
        return result;
    }

    static object Parse(eBBGField field, string text) =>
        typeof(eBBGField).GetField(field.ToString())!.GetCustomAttribute<TypeAttribute>()?.Type switch
        {
            { } t when t == typeof(double) => double.Parse(text, CultureInfo.InvariantCulture),
            { } t when t == typeof(int) => int.Parse(text, CultureInfo.InvariantCulture),
            { } t when t == typeof(DateTime) => DateTime.Parse(text, CultureInfo.InvariantCulture),
            _ => text,
        };
}
