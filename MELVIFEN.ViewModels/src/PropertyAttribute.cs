namespace MELVIFEN.ViewModels;

/// <summary>
/// Marks a property of a view model that shows as a field of its form and is saved with it: its category
/// (the group it shows in), title, tooltip and documentation key are resource keys, or plain text.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class PropertyAttribute : Attribute
{
    /// <summary>
    /// A field in no named category.
    /// </summary>
    public PropertyAttribute() { }

    /// <summary>
    /// A field in the given category.
    /// </summary>
    public PropertyAttribute(string category) => Category = category;

    public string? Category { get; set; }
    public string? Title { get; set; }
    public string? ToolTip { get; set; }
    public string? Doc { get; set; }
    public int Order { get; set; }
    public double TitleWidth { get; set; }
}
