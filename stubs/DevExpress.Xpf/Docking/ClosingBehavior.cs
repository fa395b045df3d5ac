// Stand-in for DevExpress WPF: what the docking manager does with a closed panel.

namespace DevExpress.Xpf.Docking;

public enum ClosingBehavior
{
    Default,
    ImmediatelyRemove,
}
