// Stand-in for DevExpress WPF: the namespace DevExpress.Xpf.Core.Commands, which the program's files import without using a type of it.

namespace DevExpress.Xpf.Core.Commands;

internal static class Namespace
{
}
