namespace MELVIFEN.ViewModels;


/// <summary>
/// Smoothing screen for instantaneous forwards, limited to a date range.
/// </summary>
public interface IInstantForwardsViewModel : ISupportsSmoothing
{
    // For NFCS, W&T and calendar spreads

    DateRangeViewModel DateRange { get; }
}
