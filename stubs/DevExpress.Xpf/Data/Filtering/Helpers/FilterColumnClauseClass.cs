// Stand-in for DevExpress WPF: the families of clauses a filter column offers.

namespace DevExpress.Data.Filtering.Helpers;

public enum FilterColumnClauseClass
{
    Generic,
    String,
}
