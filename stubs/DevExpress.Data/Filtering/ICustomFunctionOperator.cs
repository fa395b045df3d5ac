// Stand-in for DevExpress.Data: a function that criteria text may call by its name once registered.
namespace DevExpress.Data.Filtering;

public interface ICustomFunctionOperator
{
    string Name { get; }

    object? Evaluate(params object?[]? operands);

    Type ResultType(params Type[]? operands);
}
