namespace MELVIFEN.ViewModels;

/// <summary>
/// How a view model shows in the menus: its category, title, tooltip and icon (title and tooltip are
/// resource keys, or plain text), and for deals their complexity and asset class.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class ViewModelAttribute : Attribute
{
    /// <summary>
    /// An attribute with no category.
    /// </summary>
    public ViewModelAttribute() { }

    /// <summary>
    /// An attribute in the given category.
    /// </summary>
    public ViewModelAttribute(eViewModelCategory category) => Category = category;

    public eViewModelCategory Category { get; set; }
    public string? Title { get; set; }
    public string? ToolTip { get; set; }
    public eIcon Icon { get; set; }
    public eDealComplexity Complexity { get; set; }
    public eAssetClass AssetClass { get; set; }
}
