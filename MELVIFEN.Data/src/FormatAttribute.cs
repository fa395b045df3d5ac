namespace MELVIFEN;

/// <summary>The display format of an enum member's values.</summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class FormatAttribute(eFormat format) : Attribute
{
    public eFormat Format { get; } = format;
}
