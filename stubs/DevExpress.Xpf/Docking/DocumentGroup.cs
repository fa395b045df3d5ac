// Stand-in for DevExpress WPF: a group of document tabs.

namespace DevExpress.Xpf.Docking;

public class DocumentGroup : LayoutGroup
{
}
