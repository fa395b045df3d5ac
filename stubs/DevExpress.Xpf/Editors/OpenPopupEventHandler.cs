// Stand-in for DevExpress WPF: the handler of an opening drop-down.

namespace DevExpress.Xpf.Editors;

public delegate void OpenPopupEventHandler(object sender, OpenPopupEventArgs e);
