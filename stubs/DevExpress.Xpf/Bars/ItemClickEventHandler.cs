// Stand-in for DevExpress WPF: the handler of a menu click.

namespace DevExpress.Xpf.Bars;

public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
