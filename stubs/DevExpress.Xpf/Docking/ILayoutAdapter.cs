// Stand-in for DevExpress WPF: names the place where the docking manager puts an item.

namespace DevExpress.Xpf.Docking;

public interface ILayoutAdapter
{
    string Resolve(DockLayoutManager owner, object item);
}
