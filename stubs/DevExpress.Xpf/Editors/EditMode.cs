// Stand-in for DevExpress WPF: how an editor is shown: on its own or inside a grid cell.

namespace DevExpress.Xpf.Editors;

public enum EditMode
{
    Standalone,
}
