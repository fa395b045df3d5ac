// Stand-in for DevExpress WPF: the base of the docking manager's items.
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking;

public class BaseLayoutItem : ContentControl
{
}
