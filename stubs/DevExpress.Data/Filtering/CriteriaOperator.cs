// Stand-in for DevExpress.Data: a small working replacement of its filter criteria, written for MELVIFEN from the
// calls the code makes. A criteria is a tree of operators; ToString writes it as criteria text, Parse reads it back.
using System.Collections.Concurrent;

namespace DevExpress.Data.Filtering;

public abstract class CriteriaOperator
{
    static readonly ConcurrentDictionary<string, ICustomFunctionOperator> _customFunctions = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Joins the operands with And. Null operands are skipped; null when none is left, the operand itself when one is.</summary>
    public static CriteriaOperator? And(params CriteriaOperator?[] operands) => GroupOperator.Combine(GroupOperatorType.And, operands);

    public static CriteriaOperator? And(IEnumerable<CriteriaOperator?> operands) => GroupOperator.Combine(GroupOperatorType.And, operands);

    /// <summary>Joins the operands with Or, skipping null operands as And does.</summary>
    public static CriteriaOperator? Or(params CriteriaOperator?[] operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);

    public static CriteriaOperator? Or(IEnumerable<CriteriaOperator?> operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);

    /// <summary>This criteria and another; a null other leaves this one.</summary>
    public CriteriaOperator And(CriteriaOperator? other) => GroupOperator.Combine(GroupOperatorType.And, [this, other])!;

    /// <summary>Reads criteria text; '?' takes the next of the parameters. Null or blank text gives null (no filter).</summary>
    public static CriteriaOperator? Parse(string? text, params object?[]? parameters) => CriteriaParser.Parse(text, parameters ?? []);

    public static implicit operator CriteriaOperator?(string? text) => Parse(text);

    public static void RegisterCustomFunction(ICustomFunctionOperator function)
    {
        if (!_customFunctions.TryAdd(function.Name, function))
        {
            throw new ArgumentException($"A custom function named '{function.Name}' is already registered.", nameof(function));
        }
    }

    public static ICustomFunctionOperator? GetCustomFunction(string name) => _customFunctions.TryGetValue(name, out var function) ? function : null;

    /// <summary>Two criteria are equal when they are of one kind and write the same text.</summary>
    public static bool operator ==(CriteriaOperator? left, CriteriaOperator? right) => Equals(left, right);

    public static bool operator !=(CriteriaOperator? left, CriteriaOperator? right) => !Equals(left, right);

    public override bool Equals(object? obj) => obj is CriteriaOperator other && other.GetType() == GetType() && other.ToString() == ToString();

    public override int GetHashCode() => ToString().GetHashCode();

    public abstract override string ToString();

    /// <summary>The text of a condition inside And, Or or Not: a group is put in parentheses.</summary>
    internal static string ToOperandString(CriteriaOperator operand) => operand is GroupOperator ? $"({operand})" : operand.ToString();

    /// <summary>The text of a compared value or a function's argument: all but properties, constants and calls in parentheses.</summary>
    internal static string ToValueString(CriteriaOperator operand) => operand is OperandProperty or OperandValue or FunctionOperator ? operand.ToString() : $"({operand})";
}
