// Stand-in for DevExpress WPF: the namespace DevExpress.PivotGrid, which the program's files import without using a type of it.

namespace DevExpress.PivotGrid;

internal static class Namespace
{
}
