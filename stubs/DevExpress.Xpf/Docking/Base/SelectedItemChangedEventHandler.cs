// Stand-in for DevExpress WPF: the handler of a selected tab.

namespace DevExpress.Xpf.Docking.Base;

public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);
