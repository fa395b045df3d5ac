// Stand-in for the trading infrastructure library (not held by this code base): its background runner, with the
// members that the view models call. The run takes place at once on the caller's thread.
namespace CreditRiskZoom.Infrastructure.Trading;

/// <summary>
/// Runs a named job with a counter of its progress.
/// </summary>
public static class BackgroundRunner
{
    /// <summary>
    /// Runs the job to its end (or until its counter is stopped) before returning.
    /// </summary>
    public static void Start(string name, Action<ProgressCounter> run) => run(new ProgressCounter { Name = name });
}
