// Stand-in for DevExpress WPF: the root of an element's visual tree.
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Core.Native;

public static class LayoutHelper
{
    /// <summary>
    /// The last visual parent that is a FrameworkElement, or the element itself when it has none.
    /// </summary>
    public static FrameworkElement GetRoot(FrameworkElement element)
    {
        var root = element;
        for (DependencyObject e = element; e != null; e = VisualTreeHelper.GetParent(e))
            if (e is FrameworkElement fe) root = fe;
        return root;
    }
}
