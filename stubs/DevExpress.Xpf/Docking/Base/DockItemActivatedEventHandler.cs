// Stand-in for DevExpress WPF: the handler of an activated panel.

namespace DevExpress.Xpf.Docking.Base;

public delegate void DockItemActivatedEventHandler(object sender, DockItemActivatedEventArgs e);
