// Stand-in for DevExpress WPF: a data column: the field it shows, how its cells show and edit, filter and sort.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Data;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.XtraGrid;

namespace DevExpress.Xpf.Grid;

public class ColumnBase : BaseColumn
{
    public string FieldName { get; set; }
    public Type FieldType { get; set; }
    public bool ReadOnly { get; set; }
    public BaseEditSettings EditSettings { get; set; }
    public DataTemplate CellTemplate { get; set; }
    public ControlTemplate DisplayTemplate { get; set; }
    public ControlTemplate EditTemplate { get; set; }
    public BindingBase DisplayMemberBinding { get; set; }
    public bool AllowAutoFilter { get; set; } = true;
    public DefaultBoolean AllowColumnFiltering { get; set; } = DefaultBoolean.Default;
    public DefaultBoolean AllowSorting { get; set; } = DefaultBoolean.Default;
    public ClauseType AutoFilterCriteria { get; set; }
    public object AutoFilterValue { get; set; }
    public ColumnFilterMode ColumnFilterMode { get; set; }
    public string SortFieldName { get; set; }
    public ColumnSortMode SortMode { get; set; }
    public ColumnSortOrder SortOrder { get; set; }
}
