// Stand-in for DevExpress WPF: the handler of a panel about to close.

namespace DevExpress.Xpf.Docking.Base;

public delegate void DockItemCancelEventHandler(object sender, ItemCancelEventArgs e);
