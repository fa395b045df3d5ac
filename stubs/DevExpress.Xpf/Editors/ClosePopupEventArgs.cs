// Stand-in for DevExpress WPF: what a closed drop-down hands on: how it closed and the value it held.
using System.Windows;

namespace DevExpress.Xpf.Editors;

public class ClosePopupEventArgs : RoutedEventArgs
{
    public ClosePopupEventArgs(PopupCloseMode closeMode, object editValue)
    {
        CloseMode = closeMode;
        EditValue = editValue;
    }

    public PopupCloseMode CloseMode { get; }
    public object EditValue { get; set; }
}
