// Stand-in for DevExpress.Data: "Not a" or "a Is Null".
namespace DevExpress.Data.Filtering;

public class UnaryOperator : CriteriaOperator
{
    public UnaryOperatorType OperatorType { get; }

    public CriteriaOperator Operand { get; }

    public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand)
    {
        OperatorType = type;
        Operand = operand;
    }

    public override string ToString() => OperatorType == UnaryOperatorType.Not ? $"Not {ToOperandString(Operand)}" : $"{ToValueString(Operand)} Is Null";
}
