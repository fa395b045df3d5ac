// Stand-in for DevExpress WPF: when the grid shows its search panel.

namespace DevExpress.Xpf.Grid;

public enum ShowSearchPanelMode
{
    Default,
    Always,
}
