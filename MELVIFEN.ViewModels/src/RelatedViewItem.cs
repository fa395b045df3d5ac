namespace MELVIFEN.ViewModels;

/// <summary>
/// A link from a documentation page to a related page, set as the link's tag where the link is
/// written: following it opens the page (Type) in the documentation window.
/// </summary>
public sealed class RelatedViewItem
{
    /// <summary>
    /// The page that the link opens.
    /// </summary>
    public StructuredViewModel Type { get; set; } = null!;
}
