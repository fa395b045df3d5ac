// Stand-in for DevExpress WPF: an entry of a menu.

namespace DevExpress.Xpf.Bars;

public interface IBarManagerControllerAction
{
}
