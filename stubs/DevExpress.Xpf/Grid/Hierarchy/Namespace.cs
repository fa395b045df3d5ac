// Stand-in for DevExpress WPF: the namespace DevExpress.Xpf.Grid.Hierarchy, which the program's files import without using a type of it.

namespace DevExpress.Xpf.Grid.Hierarchy;

internal static class Namespace
{
}
