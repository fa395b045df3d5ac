// Stand-in for DevExpress WPF: the editor that suggests entries as one types; its query event is never raised.

namespace DevExpress.Xpf.Editors;

public class AutoSuggestEdit : PopupBaseEdit
{
    public event AutoSuggestEditQuerySubmittedEventHandler QuerySubmitted;
}
