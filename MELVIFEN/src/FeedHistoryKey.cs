namespace MELVIFEN;

/// <summary>
/// A historical quote of a feed: the provider's ticker on a date.
/// </summary>
public sealed record FeedHistoryKey(string Ticker, DateTime Date);
