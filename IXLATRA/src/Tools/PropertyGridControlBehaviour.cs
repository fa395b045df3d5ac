using System.Windows;
using System.Windows.Controls;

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
    /// The results grid shows under the grid it belongs to, whose content and it share a panel, so it takes that
    /// grid's data context.
    /// </summary>
    static void OnResultsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not MELVIFENPropertyGridControl grid || e.NewValue is not MELVIFENPropertyGridControl results)
            return;
        var content = (UIElement)grid.Content;
        grid.Content = null;
        DockPanel.SetDock(results, Dock.Bottom);
        grid.Content = new DockPanel { Children = { results, content } };
    }
}
