// Stand-in for DevExpress WPF: a field that moved.
using System.Windows;

namespace DevExpress.Xpf.PivotGrid;

public class PivotFieldEventArgs : RoutedEventArgs
{
    public PivotFieldEventArgs(PivotGridField field)
    {
        Field = field;
    }

    public PivotGridField Field { get; }
}
