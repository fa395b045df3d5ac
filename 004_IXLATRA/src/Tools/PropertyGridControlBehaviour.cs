using System.Windows;
using System.Windows.Data;

namespace IXLATRA.Tools;

/// <summary>
/// Gives a <see cref="MELVIFENPropertyGridControl"/> its results grid, which shows the results of the same data
/// context.
/// </summary>
public static class PropertyGridControlBehaviour
{
    public static readonly DependencyProperty ResultsProperty =
        DependencyProperty.RegisterAttached("Results", typeof(MELVIFENPropertyGridControl), typeof(PropertyGridControlBehaviour), new PropertyMetadata(null, OnResultsChanged));

    public static MELVIFENPropertyGridControl GetResults(DependencyObject obj) => (MELVIFENPropertyGridControl)obj.GetValue(ResultsProperty);

    public static void SetResults(DependencyObject obj, MELVIFENPropertyGridControl value) => obj.SetValue(ResultsProperty, value);

    /// <summary>
    /// The results grid is not a child of the grid it belongs to, so it takes that grid's data context.
    /// </summary>
    static void OnResultsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (e.NewValue is MELVIFENPropertyGridControl results)
            results.SetBinding(FrameworkElement.DataContextProperty, new Binding(nameof(FrameworkElement.DataContext)) { Source = d });
    }
}
