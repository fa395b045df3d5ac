// Stand-in for DevExpress WPF: the handler of a shown cell editor.

namespace DevExpress.Xpf.Grid;

public delegate void EditorEventHandler(object sender, EditorEventArgs e);
