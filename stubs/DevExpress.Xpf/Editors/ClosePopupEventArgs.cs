// Stand-in for DevExpress WPF: what a closed drop-down hands on: how it closed.
using System.Windows;

namespace DevExpress.Xpf.Editors;

public class ClosePopupEventArgs : RoutedEventArgs
{
    public ClosePopupEventArgs(PopupCloseMode closeMode)
    {
        CloseMode = closeMode;
    }

    public PopupCloseMode CloseMode { get; }
}
