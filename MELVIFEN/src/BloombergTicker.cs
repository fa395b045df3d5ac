namespace MELVIFEN;

/// <summary>
/// A Bloomberg ticker split from its yellow key ("TYM4 Comdty": TYM4 and Comdty). A text without
/// a yellow key takes the one given.
/// </summary>
[Immutable]
public sealed class BloombergTicker
{
    public string Ticker { get; }
    public eBBGYellowKey YellowKey { get; }

    public BloombergTicker(string text, eBBGYellowKey yellowKey = eBBGYellowKey.None)
    {
        text = text.Trim();
        var space = text.LastIndexOf(' ');
        if (space > 0 && Enum.TryParse<eBBGYellowKey>(text[(space + 1)..].Replace('-', '_'), true, out var key) && key != eBBGYellowKey.None && Enum.IsDefined(key))
        {
            Ticker = text[..space].TrimEnd();
            YellowKey = key;
        }
        else
        {
            Ticker = text;
            YellowKey = yellowKey;
        }
    }

    public override string ToString() => YellowKey == eBBGYellowKey.None ? Ticker : $"{Ticker} {YellowKey.ToString().Replace('_', '-')}";
}
