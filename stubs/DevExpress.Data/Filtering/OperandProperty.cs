// Stand-in for DevExpress.Data: a property of the filtered items, written in brackets: [Name].
namespace DevExpress.Data.Filtering;

public sealed class OperandProperty : CriteriaOperator
{
    public string PropertyName { get; }

    public OperandProperty(string propertyName)
    {
        PropertyName = propertyName;
    }

    public override string ToString() => $"[{PropertyName}]";
}
