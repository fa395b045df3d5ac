// Stand-in for DevExpress WPF: the pivot grid's data engines.

namespace DevExpress.Xpf.PivotGrid;

public enum DataProcessingEngine
{
    Default,
    Optimized,
}
