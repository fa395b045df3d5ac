// Stand-in for DevExpress WPF: an editor, standalone or inside a grid cell.

namespace DevExpress.Xpf.Editors;

public interface IBaseEdit
{
}
