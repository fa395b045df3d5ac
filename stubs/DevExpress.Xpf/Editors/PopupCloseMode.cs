// Stand-in for DevExpress WPF: how a drop-down closed.

namespace DevExpress.Xpf.Editors;

public enum PopupCloseMode
{
    Normal,
    Cancel,
}
