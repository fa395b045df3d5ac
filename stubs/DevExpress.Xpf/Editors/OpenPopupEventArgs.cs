// Stand-in for DevExpress WPF: what an opening drop-down hands on.
using System.Windows;

namespace DevExpress.Xpf.Editors;

public class OpenPopupEventArgs : RoutedEventArgs
{
}
