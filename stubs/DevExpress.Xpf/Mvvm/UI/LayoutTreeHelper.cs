// Stand-in for DevExpress WPF: walks of the visual tree.
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Mvvm.UI;

public static class LayoutTreeHelper
{
    /// <summary>
    /// The element itself, then each of its visual parents up to the root.
    /// </summary>
    public static IEnumerable<DependencyObject> GetVisualParents(DependencyObject element)
    {
        for (var e = element; e != null; e = e is Visual || e is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(e) : LogicalTreeHelper.GetParent(e))
            yield return e;
    }
}
