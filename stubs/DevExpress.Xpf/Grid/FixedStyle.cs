// Stand-in for DevExpress WPF: where a column is pinned.

namespace DevExpress.Xpf.Grid;

public enum FixedStyle
{
    None,
    Left,
}
