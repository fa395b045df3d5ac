namespace MELVIFEN;

/// <summary>The level (flow, leg, deal, portfolio) at which an enum member applies.</summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class ScopeAttribute(eScope scope) : Attribute
{
    public eScope Scope { get; } = scope;
}
