namespace MELVIFEN;

/// <summary>
/// Marks the property of a view model that holds its parent.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class ParentAttribute : Attribute
{
}
