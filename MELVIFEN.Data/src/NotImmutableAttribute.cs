namespace MELVIFEN;

/// <summary>Marks a type, or names its members, that are known not to be immutable.</summary>
[AttributeUsage(AttributeTargets.All, Inherited = false)]
public sealed class NotImmutableAttribute(params string[] members) : Attribute
{
    public string[] Members { get; } = members;
}
