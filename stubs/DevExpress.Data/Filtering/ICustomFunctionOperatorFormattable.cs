// Stand-in for DevExpress.Data: a custom function that writes itself for a query provider.
namespace DevExpress.Data.Filtering;

public interface ICustomFunctionOperatorFormattable : ICustomFunctionOperator
{
    string Format(Type providerType, params string[] operands);
}
