namespace MELVIFEN;

/// <summary>
/// Marks a type whose instances do not change once built. The named fields are mutable
/// containers the type keeps private; OnFaith says the claim is not checked; AcceptArrays lets
/// array fields pass.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, Inherited = false)]
public sealed class ImmutableAttribute(params string[] exceptFields) : Attribute
{
    public string[] ExceptFields { get; } = exceptFields;
    public bool OnFaith { get; set; }
    public bool AcceptArrays { get; set; }
}
