using DevExpress.Xpf.Grid;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Keeps a column's Fixed setting so it can be put back on a column later.
    /// </summary>
    class GridColumnTemp
    {
        public DevExpress.Xpf.Grid.FixedStyle Fixed { get; }

        public GridColumnTemp(GridColumn column)
        {
            Fixed = column.Fixed;
        }

        public void SetColumnProperties(GridColumn column)
        {
            column.Fixed = Fixed;
        }
    }
}
