namespace MELVIFEN;

/// <summary>How a property of a result shows as a pivot grid field.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class PivotAttribute : Attribute
{
    /// <summary>The caption, the property name when null.</summary>
    public string? Title { get; set; }
    public string? ToolTip { get; set; }
    /// <summary>Whether the figure sums over the rows it aggregates; a weight or a factor does not.</summary>
    public bool Aggregate { get; set; } = true;
    public eArea FieldArea { get; set; } = eArea.DataArea;
    public eFormat Format { get; set; }
}
