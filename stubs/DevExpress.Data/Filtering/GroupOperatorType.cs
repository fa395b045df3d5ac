// Stand-in for DevExpress.Data: how a GroupOperator joins its operands.
namespace DevExpress.Data.Filtering;

public enum GroupOperatorType
{
    And,
    Or
}
