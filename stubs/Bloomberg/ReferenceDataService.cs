// Stand-in for the Bloomberg reference data service (a terminal's //blp/refdata), which has no host here:
// it answers a request for fields of securities from a table of values that the user keeps in a file
// (one "Security;Field;Value" line a value, as "COF27 Comdty;PX_LAST;74.5"), in process.
using System.Globalization;

namespace Bloomberg;

/// <summary>
/// The values of the fields of securities, read from the user's reference data file.
/// </summary>
public sealed class ReferenceDataService
{
    /// <summary>
    /// The file read: ReferenceData.csv in the Bloomberg folder of the user's MELVIFEN application data.
    /// </summary>
    public static string File { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MELVIFEN", "Bloomberg", "ReferenceData.csv");

    /// <summary>
    /// The fields asked for of each security, those it has (a number as a double, else the text); a
    /// security without values gets an empty set.
    /// </summary>
    public static Dictionary<string, Dictionary<string, object>> Request(IEnumerable<string> securities, IEnumerable<string> fields)
    {
        var wanted = fields.ToHashSet(StringComparer.OrdinalIgnoreCase);
        var result = securities.Distinct(StringComparer.OrdinalIgnoreCase).ToDictionary(s => s, _ => new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), StringComparer.OrdinalIgnoreCase);
        if (!System.IO.File.Exists(File))
            return result;
        foreach (var line in System.IO.File.ReadLines(File))
        {
            var cells = line.Split(';');
            if (cells.Length < 3 || !result.TryGetValue(cells[0].Trim(), out var values) || !wanted.Contains(cells[1].Trim()))
                continue;
            var text = cells[2].Trim();
            values[cells[1].Trim()] = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : text;
        }
        return result;
    }
}
