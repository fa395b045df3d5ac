// Stand-in for DevExpress WPF: how a mask completes what is typed.

namespace DevExpress.Xpf.Editors;

public enum AutoCompleteType
{
    Default,
    Strong,
}
