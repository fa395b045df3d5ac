// Stand-in for DevExpress WPF: what the colour picker shows in its box.

namespace DevExpress.Xpf.Editors;

public enum PopupColorEditDisplayMode
{
    Color,
}
