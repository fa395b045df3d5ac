// Stand-in for DevExpress WPF: the handler of a closed drop-down.

namespace DevExpress.Xpf.Editors;

public delegate void ClosePopupEventHandler(object sender, ClosePopupEventArgs e);
