// Stand-in for DevExpress.Data: the one-operand operators that criteria text can hold.
namespace DevExpress.Data.Filtering;

public enum UnaryOperatorType
{
    Not,
    IsNull
}
