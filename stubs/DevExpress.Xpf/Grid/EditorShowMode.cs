// Stand-in for DevExpress WPF: when a grid cell's editor opens.

namespace DevExpress.Xpf.Grid;

public enum EditorShowMode
{
    Default,
    MouseUp,
    MouseUpFocused,
}
