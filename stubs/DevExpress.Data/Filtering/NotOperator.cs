// Stand-in for DevExpress.Data: "Not a".
namespace DevExpress.Data.Filtering;

public sealed class NotOperator : UnaryOperator
{
    public NotOperator(CriteriaOperator operand) : base(UnaryOperatorType.Not, operand) { }
}
