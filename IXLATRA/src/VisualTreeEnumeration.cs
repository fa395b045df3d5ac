using System.Windows;
using System.Windows.Media;

namespace IXLATRA
{
    /// <summary>
    /// Walks the trees of WPF elements: the elements under one, and its ancestors.
    /// </summary>
    public static class VisualTreeEnumeration
    {
        /// <summary>The elements drawn under this one (its templates' parts included), depth first.</summary>
        public static IEnumerable<DependencyObject> Descendents(this DependencyObject element)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                yield return child;
                foreach (var descendent in child.Descendents())
                    yield return descendent;
            }
        }

        /// <summary>The elements this one holds as content or items, whether shown or not, depth first.</summary>
        public static IEnumerable<DependencyObject> LogicalDescendents(this DependencyObject element)
        {
            foreach (var child in LogicalTreeHelper.GetChildren(element).OfType<DependencyObject>())
            {
                yield return child;
                foreach (var descendent in child.LogicalDescendents())
                    yield return descendent;
            }
        }

        /// <summary>
        /// The nearest element of type <typeparamref name="T"/> above this one, through the visual
        /// tree, or the logical tree where an element is not drawn; null when there is none.
        /// </summary>
        public static T FindAncestor<T>(this DependencyObject element) where T : DependencyObject
        {
            var parent = Parent(element);
            while (parent is not null and not T)
                parent = Parent(parent);
            return parent as T;
        }

        static DependencyObject Parent(DependencyObject element)
            => (element is Visual ? VisualTreeHelper.GetParent(element) : null) ?? LogicalTreeHelper.GetParent(element);
    }
}
