// Stand-in for DevExpress.Data: operands joined by And or Or, written "a And b" (a nested group in parentheses).
namespace DevExpress.Data.Filtering;

public sealed class GroupOperator : CriteriaOperator
{
    public GroupOperatorType OperatorType { get; }

    public IReadOnlyList<CriteriaOperator> Operands { get; }

    public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
    {
        OperatorType = type;
        Operands = operands.ToArray();
    }

    public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }

    internal static CriteriaOperator? Combine(GroupOperatorType type, IEnumerable<CriteriaOperator?> operands)
    {
        CriteriaOperator[] present = operands.OfType<CriteriaOperator>().ToArray();
        return present.Length switch
        {
            0 => null,
            1 => present[0],
            _ => new GroupOperator(type, present)
        };
    }

    public override string ToString() => string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(ToOperandString));
}
