// Stand-in for DevExpress WPF: the base of a grid column.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class ColumnBase : FrameworkContentElement
{
}
