// Stand-in for DevExpress WPF: the light editor that a grid cell shows.
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public class InplaceBaseEdit : Control, IBaseEdit
{
}
