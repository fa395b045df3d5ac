// Stand-in for DevExpress.Data: the category a browsable custom function is listed under.
namespace DevExpress.Data.Filtering;

public enum FunctionCategory
{
    Logical
}
