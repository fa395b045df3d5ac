// Stand-in for DevExpress WPF: two field values to compare.
using System;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCustomFieldSortEventArgs : EventArgs
{
}
