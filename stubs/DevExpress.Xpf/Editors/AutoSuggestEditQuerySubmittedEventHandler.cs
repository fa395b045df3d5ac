// Stand-in for DevExpress WPF: the handler of a submitted query.

namespace DevExpress.Xpf.Editors;

public delegate void AutoSuggestEditQuerySubmittedEventHandler(object sender, AutoSuggestEditQuerySubmittedEventArgs e);
