// Stand-in for DevExpress WPF: the namespace DevExpress.Xpf.Data, which the program's files import without using a type of it.

namespace DevExpress.Xpf.Data;

internal static class Namespace
{
}
