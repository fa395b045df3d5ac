/*
 * Live feed for one Refinitiv record. Start and Stop subscribe and unsubscribe through the static
 * Refinitiv class. ProcessMessage stores the latest numeric value of each configured field.
 * ProcessEvent reports their average, scaled and transformed, only when the raw average changes.
 */
using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;

namespace MELVIFEN;

public sealed class RefinitivLiveFeed : LiveFeedBase, IJsonLiveFeed
{
    /// <summary>
    /// Latest value per field name, kept across messages so an update that omits a field still
    /// averages in its previous value.
    /// </summary>
    private readonly ConcurrentDictionary<string, object> _Values = new(StringComparer.Ordinal);
    /// <summary>
    /// Sentinel for no value reported yet; Stop resets it so the first value after a restart is
    /// reported even if unchanged.
    /// </summary>
    private decimal _previousUntransformedValue = decimal.MinValue;

    public RefinitivLiveFeed(string record, ImmutableArray<string> fields, decimal scale, Func<decimal, decimal>? transfo = null)
        : base(record, fields, scale, transfo)
    {
    }

    public override void Start()
    {
        // Subscribes only from Stopped or Unknown, so a second Start sends no second request.
        if (Status is eStatus.Stopped or eStatus.Unknown)
        {
            Refinitiv.Subscribe(this);
        }
            
        Status = eStatus.Started;
    }

    public override void Stop()
    {
        if (Status is eStatus.Unknown) return;

        Refinitiv.Unsubscribe(this);
        Status = eStatus.Stopped;
        _previousUntransformedValue = decimal.MinValue;
    }

    public void ProcessMessage(JsonElement message)
    {
        JsonElement fields = message.GetProperty("Fields");

        foreach (var fieldName in Fields)
        {
            // Missing or null fields leave the stored value in place.
            if (fields.TryGetProperty(fieldName, out JsonElement valueElt) && valueElt.ValueKind != JsonValueKind.Null)
            {
                _Values.AddOrUpdate(fieldName, valueElt.GetDouble(), (k, current) => valueElt.GetDouble());
            }
        }

        if (_Values.Any())
            ProcessEvent();
    }

    [ExcludeFromCodeCoverage]
    private void ProcessEvent()
    {
        // BID 1.10 and ASK 1.20 give 1.15; the change check uses this raw average, before scaling.
        decimal newValue = _Values.Values.Where(o => o is double or float).Select(o => Convert.ToDecimal(o)).Average();

        if (newValue != _previousUntransformedValue)
        {
            _previousUntransformedValue = newValue;
            newValue = ScaleAndTransform(newValue);

            NotifyValueRefreshed(newValue);
        }
    }

    [ExcludeFromCodeCoverage]
    public override Task<Dictionary<DateTime, OHLC>> GetHistoricalOHLCAsync(DateTime startDate, DateTime endDate)
    {
        throw new NotSupportedException();
    }
}
