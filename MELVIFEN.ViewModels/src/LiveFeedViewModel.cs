namespace MELVIFEN.ViewModels;

/// <summary>
/// A live feed of a contributed row: started or stopped, its last quote against the value last contributed.
/// </summary>
public sealed class LiveFeedViewModel(ILiveFeed liveFeed) : ViewModelBase, IDisposable
{
    bool _started;

    /// <summary>
    /// The provider's feed.
    /// </summary>
    public ILiveFeed LiveFeed { get; } = liveFeed;

    /// <summary>
    /// The last quote received, null before the first.
    /// </summary>
    public decimal? Last { get; set; }

    /// <summary>
    /// The value last contributed.
    /// </summary>
    public decimal Contributed { get; set; }

    public void Start() => _started = true;

    public void Stop() => _started = false;

    /// <summary>
    /// True when the last quote is off the value contributed by the threshold or more.
    /// </summary>
    public bool ExceedsThreshold(decimal threshold) => _started && Last is { } last && Math.Abs(last - Contributed) >= threshold;

    public eFeedError ErrorType => _started ? eFeedError.None : eFeedError.NotStarted;

    public string Error => ErrorType == eFeedError.None ? string.Empty : ErrorType.ToString();

    public void Dispose() => Stop();
}
