// Stand-in for DevExpress WPF: the tree list and its columns.
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class TreeListControl : DataControlBase
{
    public static readonly DependencyProperty ViewProperty = DependencyProperty.Register(nameof(View), typeof(TreeListView), typeof(TreeListControl),
        new PropertyMetadata(null, (d, e) => ((TreeListControl)d).SetView((DataViewBase)e.NewValue)));

    public TreeListView View { get => (TreeListView)GetValue(ViewProperty); set => SetValue(ViewProperty, value); }
    public ObservableCollection<TreeListColumn> Columns { get; } = new();
}
