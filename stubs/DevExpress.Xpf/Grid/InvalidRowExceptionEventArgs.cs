// Stand-in for DevExpress WPF: a row that failed validation, and what to do with it.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class InvalidRowExceptionEventArgs : RoutedEventArgs
{
    public string ErrorText { get; set; }
    public ExceptionMode ExceptionMode { get; set; }
}
