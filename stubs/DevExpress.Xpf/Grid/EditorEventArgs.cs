// Stand-in for DevExpress WPF: the cell editor just shown.
using System.Windows;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Grid;

public class EditorEventArgs : RoutedEventArgs
{
    public IBaseEdit Editor { get; set; }
}
