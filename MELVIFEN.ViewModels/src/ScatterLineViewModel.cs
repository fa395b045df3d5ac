/*
 * A line of fixed points given by the caller; Refresh republishes those points instead of
 * computing them.
 */
using System.Collections.Concurrent;

namespace MELVIFEN.ViewModels;

public sealed class ScatterLineViewModel<T> : LineViewModel<T> where T : struct {

    public ScatterLineViewModel(IDictionary<T, double> points, string title, ChartViewModel<T> parent): this(title, parent) => SetPoints(points);

    public ScatterLineViewModel(string title, ChartViewModel<T> parent) : base(parent) => Title.Value = title;

    /// <summary>
    /// The points are copied into a new concurrent dictionary, so later changes to the caller's
    /// dictionary do not reach the line. MainPoints gets a copy of those same points.
    /// </summary>
    internal void SetPoints(IDictionary<T, double> points) {
        var ps = new ConcurrentDictionary<T, double>();
        foreach (var pair in points) {
            ps[pair.Key] = pair.Value;
        }
        Points = ps;
        MainPoints = Points.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
    }

    /// <summary>
    /// There is nothing to recompute. Refresh only raises the change notice for Points and resyncs
    /// MainPoints from it.
    /// </summary>
    public override void Refresh() {
        NotifyPropertyChanged(nameof(Points));
        MainPoints = Points.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
    }

    /// <summary>
    /// Returning the current title means PostInit keeps the caller's title as the default.
    /// </summary>
    internal override string GetDefaultTitle() => Title.Value;
}
