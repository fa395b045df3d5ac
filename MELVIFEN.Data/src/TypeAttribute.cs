namespace MELVIFEN;

/// <summary>The .NET type that an enum member stands for.</summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public sealed class TypeAttribute : Attribute
{
    public System.Type? Type { get; set; }
}
