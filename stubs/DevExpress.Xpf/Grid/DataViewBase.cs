// Stand-in for DevExpress WPF: the base of the grid's views.
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public class DataViewBase : Control
{
}
