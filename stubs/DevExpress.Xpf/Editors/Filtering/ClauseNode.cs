// Stand-in for DevExpress WPF: a clause of the filter editor's tree.

namespace DevExpress.Xpf.Editors.Filtering;

public class ClauseNode
{
}
