// Stand-in for DevExpress WPF: what gives the tree list a row's children.
using System.Collections;

namespace DevExpress.Xpf.Grid;

public interface IChildNodesSelector
{
    IEnumerable SelectChildren(object item);
}
