// Stand-in for DevExpress WPF: a clause of the filter editor's tree, with the values after its first operand.
using System.Collections.ObjectModel;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Editors.Filtering;

public class ClauseNode
{
    public ObservableCollection<CriteriaOperator> AdditionalOperands { get; } = new();
}
