// Stand-in for DevExpress WPF: a column offered by the filter editor: its field, caption, type, editor and the clauses it allows.
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors.Filtering;

public class FilterColumn
{
    public string FieldName { get; set; }
    public object ColumnCaption { get; set; }
    public Type ColumnType { get; set; }
    public BaseEditSettings EditSettings { get; set; }

    public virtual FilterColumnClauseClass ClauseClass => FilterColumnClauseClass.Generic;

    public virtual bool IsValidClause(ClauseType clause) => true;
}
