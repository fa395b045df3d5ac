namespace MELVIFEN.ViewModels;

/// <summary>
/// This interface is used by the <see cref="TimeSeriesViewModel"/> which can use an 
/// <see cref="ITimeSeriesSource"/> independantly of how the related is extended.
/// </summary>
public interface ITimeSeriesSource
{
    /// <summary>
    /// Trailing underscore as in the other members; this is the display title of the series.
    /// </summary>
    string Title_ { get; }
    eFormat Format { get; }
}
