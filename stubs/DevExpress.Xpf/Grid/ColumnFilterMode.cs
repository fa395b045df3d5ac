// Stand-in for DevExpress WPF: whether a column filters by its values or by their text.

namespace DevExpress.Xpf.Grid;

public enum ColumnFilterMode
{
    Value,
    DisplayText,
}
