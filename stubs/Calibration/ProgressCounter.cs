// Stand-in for the trading infrastructure library (not held by this code base): the progress of a background
// job, with the members that the view models call.
namespace CreditRiskZoom.Infrastructure.Trading;

/// <summary>
/// The steps done out of MaxCounter; a job stopped by its user reads IsStopped.
/// </summary>
public sealed class ProgressCounter
{
    public string Name { get; init; } = string.Empty;
    public int MaxCounter { get; set; }
    public int Counter { get; set; }
    public bool IsStopped { get; set; }
}
