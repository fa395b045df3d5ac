// Stand-in for DevExpress WPF: the handler of a paste.

namespace DevExpress.Xpf.Grid;

public delegate void PastingFromClipboardEventHandler(object sender, PastingFromClipboardEventArgs e);
