namespace MELVIFEN.ViewModels;

/// <summary>
/// The progress of a long run: the steps done out of the total.
/// </summary>
public sealed class ProgressViewModel(int total) : ViewModelBase
{
    /// <summary>
    /// The number of steps.
    /// </summary>
    public int Total { get; } = total;

    private int _Done;
    /// <summary>
    /// The steps done.
    /// </summary>
    public int Done => _Done;

    /// <summary>
    /// Counts steps done; safe from several threads.
    /// </summary>
    public void IncrementProgress(int count)
    {
        Interlocked.Add(ref _Done, count);
        OnPropertyChanged(nameof(Done));
    }
}
