// Stand-in for the pricing library (not held by this code base): the sensitivity record of a hedge,
// with the members that the core calls.
namespace MELVIFEN;

/// <summary>
/// Records which cells of which risk matrices a price read while recording is on, so a hedge
/// knows what its instruments are sensitive to.
/// </summary>
public sealed class Hedge
{
    private readonly HashSet<(MarketDataId Id, string Header, int Row, int Column)> _sensitive = new();

    public bool IsRecordingSensitivities { get; set; }

    public void SetIsSensitive(MarketDataId id, string header, int i, int j)
    {
        lock (_sensitive)
            _sensitive.Add((id, header, i, j));
    }

    public bool IsSensitive(MarketDataId id, string header)
    {
        lock (_sensitive)
            return _sensitive.Any(s => s.Id == id && s.Header == header);
    }

    public bool IsSensitive(MarketDataId id, string header, int instrumentIndex)
    {
        lock (_sensitive)
            return _sensitive.Any(s => s.Id == id && s.Header == header && s.Row == instrumentIndex);
    }
}
