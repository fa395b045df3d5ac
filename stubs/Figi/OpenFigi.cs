// Stand-in for the FIGI service (OpenFIGI), which has no host here: the securities are read from a file on
// this machine, with the member that the view models call.
namespace MELVIFEN;

/// <summary>
/// The FIGI service: its securities are the lines of Securities.csv in the FIGI folder of Env.Root, a header
/// naming FigiItem's properties then a line per security, separated by semicolons.
/// </summary>
public static class OpenFigi
{
    /// <summary>
    /// The securities whose identifier of the kind is one of the values, in the order of the values.
    /// </summary>
    public static IEnumerable<FigiItem> GetItems(this eSecurityId idType, IEnumerable<string> values)
    {
        var property = typeof(FigiItem).GetProperty(idType.ToString())!;
        var items = FlatFileParser.Parse<FigiItem>(Path.Combine(Env.Root, "FIGI", "Securities.csv"), new FlatFileFormat(), allColumnsRequired: false).ToLookup(i => (string?)property.GetValue(i), StringComparer.OrdinalIgnoreCase);
        return values.SelectMany(v => items[v]);
    }
}
