namespace MELVIFEN.ViewModels;

/// <summary>
/// Marks a class whose state does not change once it is built, but for the named fields.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class PseudoImmutableAttribute : Attribute
{
    public PseudoImmutableAttribute(params string[] fields) => Fields = fields;

    public string[] Fields { get; }
}
