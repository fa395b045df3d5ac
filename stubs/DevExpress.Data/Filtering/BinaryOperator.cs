// Stand-in for DevExpress.Data: a comparison of two operands, as "[Name] = 'X'" or "[Date] >= #2024-01-31#".
namespace DevExpress.Data.Filtering;

public sealed class BinaryOperator : CriteriaOperator
{
    public CriteriaOperator LeftOperand { get; }

    public CriteriaOperator RightOperand { get; }

    public BinaryOperatorType OperatorType { get; }

    /// <summary>Compares the property with the value.</summary>
    public BinaryOperator(string propertyName, object? value, BinaryOperatorType type = BinaryOperatorType.Equal)
        : this(new OperandProperty(propertyName), new OperandValue(value), type) { }

    internal BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type)
    {
        LeftOperand = left;
        RightOperand = right;
        OperatorType = type;
    }

    internal static string Symbol(BinaryOperatorType type) => type switch
    {
        BinaryOperatorType.Equal => "=",
        BinaryOperatorType.NotEqual => "<>",
        BinaryOperatorType.Greater => ">",
        BinaryOperatorType.Less => "<",
        BinaryOperatorType.LessOrEqual => "<=",
        BinaryOperatorType.GreaterOrEqual => ">=",
        BinaryOperatorType.Like => "Like",
        _ => throw new ArgumentOutOfRangeException(nameof(type))
    };

    public override string ToString() => $"{ToValueString(LeftOperand)} {Symbol(OperatorType)} {ToValueString(RightOperand)}";
}
