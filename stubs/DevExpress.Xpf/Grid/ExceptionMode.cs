// Stand-in for DevExpress WPF: what the grid does with a row that failed validation.

namespace DevExpress.Xpf.Grid;

public enum ExceptionMode
{
    DisplayError,
}
