using System.Collections;
using System.Collections.Generic;
using DevExpress.Xpf.Grid;
using MELVIFEN.ViewModels;

namespace IXLATRA.Tools
{
    /// <summary>
    /// The children of a tree list's row: a group's nodes (a window's screens of a category, Screens); a node has none.
    /// </summary>
    public class NodeGroupChildNodesSelector : IChildNodesSelector
    {
        public IEnumerable SelectChildren(object item) => item as IEnumerable<Node>;
    }
}
