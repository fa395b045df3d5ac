// Stand-in for DevExpress WPF: the header of the row-indicator column, a button.
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid.TreeList;

public class IndicatorColumnHeader : Button
{
}
