// Stand-in for DevExpress WPF: whether the grid makes its columns from the rows' properties.

namespace DevExpress.Xpf.Grid;

public enum AutoGenerateColumnsMode
{
    None,
    AddNew,
}
