// Stand-in for DevExpress WPF: a document tab.

namespace DevExpress.Xpf.Docking;

public class DocumentPanel : LayoutPanel
{
}
