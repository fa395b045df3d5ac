// Stand-in for DevExpress WPF: the handler of a closed panel.

namespace DevExpress.Xpf.Docking.Base;

public delegate void DockItemClosedEventHandler(object sender, DockItemClosedEventArgs e);
