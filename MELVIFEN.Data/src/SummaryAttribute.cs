namespace MELVIFEN;

/// <summary>A figure that the grids sum in their summary row.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class SummaryAttribute : Attribute;
