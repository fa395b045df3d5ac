// Stand-in for DevExpress WPF: the namespace DevExpress.Data.Mask, which the program's files import without using a type of it.

namespace DevExpress.Data.Mask;

internal static class Namespace
{
}
