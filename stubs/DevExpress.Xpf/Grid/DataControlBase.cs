// Stand-in for DevExpress WPF: the base of the grid and the tree list: the rows it shows, the current one and its view.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public class DataControlBase : Control
{
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(DataControlBase));
    public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(DataControlBase),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public static readonly DependencyProperty CurrentItemProperty = DependencyProperty.Register(nameof(CurrentItem), typeof(object), typeof(DataControlBase),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public static readonly DependencyProperty ActiveViewProperty = DependencyProperty.RegisterAttached("ActiveView", typeof(DataViewBase), typeof(DataControlBase),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

    public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public object CurrentItem { get => GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }

    /// <summary>
    /// The view of the grid that holds the element, handed down the element tree from the grid.
    /// </summary>
    public static DataViewBase GetActiveView(DependencyObject element) => (DataViewBase)element.GetValue(ActiveViewProperty);

    /// <summary>
    /// The stand-in shows no rows, so it has none to select.
    /// </summary>
    public void SelectAll() { }

    private protected void SetView(DataViewBase view)
    {
        SetValue(ActiveViewProperty, view);
        if (view != null) view.DataControl = this;
    }
}
