// Stand-in for DevExpress WPF: a row to validate.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class GridRowValidationEventArgs : RoutedEventArgs
{
    public object Row { get; set; }
    public bool IsValid { get; set; } = true;
}
