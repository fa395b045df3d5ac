// Stand-in for DevExpress WPF: the areas of the pivot grid.

namespace DevExpress.Xpf.PivotGrid;

public enum FieldArea
{
    RowArea,
    ColumnArea,
    FilterArea,
    DataArea,
}
