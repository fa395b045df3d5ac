// Stand-in for DevExpress WPF: the namespace DevExpress.Xpf.Editors.Popups, which the program's files import without using a type of it.

namespace DevExpress.Xpf.Editors.Popups;

internal static class Namespace
{
}
