namespace MELVIFEN;

/// <summary>
/// A feed made of two others: the quote of the first less that of the second (a spread between two futures).
/// </summary>
public sealed record LiveFeedComposite(ILiveFeed First, ILiveFeed Second) : ILiveFeed
{
    public static LiveFeedComposite Difference(ILiveFeed first, ILiveFeed second) => new(first, second);

    /// <inheritdoc/>
    public IEnumerable<string> GetTickers() => First.GetTickers().Concat(Second.GetTickers());
}
