// Stand-in for DevExpress WPF: the switch for the grid's check of calls from other threads, which the stand-in does not make.

namespace DevExpress.Xpf.Grid;

public static class DXGridDataController
{
    public static bool DisableThreadingProblemsDetection { get; set; }
}
