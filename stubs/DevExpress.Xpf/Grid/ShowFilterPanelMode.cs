// Stand-in for DevExpress WPF: when the grid shows its filter panel.

namespace DevExpress.Xpf.Grid;

public enum ShowFilterPanelMode
{
    Default,
    ShowAlways,
    Never,
}
