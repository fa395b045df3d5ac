// Stand-in for DevExpress.Data: an operand that equals one of a list, as "[Name] In ('A', 'B')".
using System.Collections;

namespace DevExpress.Data.Filtering;

public sealed class InOperator : CriteriaOperator
{
    public CriteriaOperator LeftOperand { get; }

    public IReadOnlyList<CriteriaOperator> Operands { get; }

    /// <summary>The property is one of the values.</summary>
    public InOperator(string propertyName, IEnumerable values)
        : this(new OperandProperty(propertyName), values.Cast<object?>().Select(value => new OperandValue(value))) { }

    internal InOperator(CriteriaOperator left, IEnumerable<CriteriaOperator> operands)
    {
        LeftOperand = left;
        Operands = operands.ToArray();
    }

    public override string ToString() => $"{ToValueString(LeftOperand)} In ({string.Join(", ", Operands.Select(ToValueString))})";
}
