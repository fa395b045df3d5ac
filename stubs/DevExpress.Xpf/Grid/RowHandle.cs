// Stand-in for DevExpress WPF: the handle of a grid row.

namespace DevExpress.Xpf.Grid;

public class RowHandle
{
    public RowHandle(int value)
    {
        Value = value;
    }

    public int Value { get; }
}
