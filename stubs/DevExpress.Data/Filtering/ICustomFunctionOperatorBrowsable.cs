// Stand-in for DevExpress.Data: a custom function that tells its operands, description and category.
namespace DevExpress.Data.Filtering;

public interface ICustomFunctionOperatorBrowsable : ICustomFunctionOperator
{
    int MinOperandCount { get; }

    int MaxOperandCount { get; }

    string Description { get; }

    FunctionCategory Category { get; }

    bool IsValidOperandCount(int count);

    bool IsValidOperandType(int operandIndex, int operandCount, Type type);
}
