namespace MELVIFEN;

/// <summary>The kind of quantity (volume, mass, ...) that a unit measures.</summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class UnitAttribute : Attribute
{
    public eUnitType Type { get; set; }
}
