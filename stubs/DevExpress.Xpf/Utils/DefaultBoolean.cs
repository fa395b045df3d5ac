// Stand-in for DevExpress WPF: a setting that is on, off or left to its default.

namespace DevExpress.Utils;

public enum DefaultBoolean
{
    True,
    False,
    Default,
}
