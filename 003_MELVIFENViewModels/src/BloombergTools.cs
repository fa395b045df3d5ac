using System.Collections.Concurrent;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Reads Bloomberg's reference data (the fields of securities) for the screens.
/// </summary>
public static class BloombergTools
{
    static readonly ConcurrentDictionary<(string Security, eBBGField Field), object> _cache = new();

    /// <summary>
    /// The values of the fields of each ticker (its yellow key added), by ticker; a ticker whose field
    /// Bloomberg does not have lacks that field. Without refresh, values already read are not asked again.
    /// </summary>
    public static Dictionary<string, Dictionary<eBBGField, object>> GetReferenceData(IReadOnlyCollection<string> tickers, eBBGYellowKey yellowKey, eBBGField[] fields, bool refresh, eProvider provider)
    {
        var securities = tickers.Distinct().ToDictionary(t => t, t => new BloombergTicker(t, yellowKey).ToString());
        var missing = securities.Values.Where(s => refresh || fields.Any(f => !_cache.ContainsKey((s, f)))).Distinct().ToArray();
        if (missing.Length != 0)
        {
            var answer = Bloomberg.ReferenceDataService.Request(missing, fields.Select(f => f.ToString()));
            foreach (var (security, values) in answer)
                foreach (var field in fields)
                {
                    if (values.TryGetValue(field.ToString(), out var value))
                        _cache[(security, field)] = value;
                    else
                        _cache.TryRemove((security, field), out _);
                }
        }
        return securities.ToDictionary(p => p.Key, p => fields.Where(f => _cache.ContainsKey((p.Value, f))).ToDictionary(f => f, f => _cache[(p.Value, f)]));
    }
}
