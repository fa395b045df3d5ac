// Stand-in for DevExpress.Data: the comparisons of a BinaryOperator.
namespace DevExpress.Data.Filtering;

public enum BinaryOperatorType
{
    Equal,
    NotEqual,
    Greater,
    Less,
    LessOrEqual,
    GreaterOrEqual,
    Like
}
