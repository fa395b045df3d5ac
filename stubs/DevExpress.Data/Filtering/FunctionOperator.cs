// Stand-in for DevExpress.Data: a call of a registered custom function, as "IsHoliday([Date], 'TARGET')".
namespace DevExpress.Data.Filtering;

public sealed class FunctionOperator : CriteriaOperator
{
    public string Name { get; }

    public IReadOnlyList<CriteriaOperator> Operands { get; }

    public FunctionOperator(string name, params CriteriaOperator[] operands)
    {
        Name = name;
        Operands = operands;
    }

    public override string ToString() => $"{Name}({string.Join(", ", Operands.Select(ToValueString))})";
}
