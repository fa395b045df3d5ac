namespace MELVIFEN;

/// <summary>
/// How a parameter of a market data class shows in a grid: its format and tooltip.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class ParamAttribute : Attribute
{
    public eFormat Format { get; set; }
    public string? ToolTip { get; set; }
}
