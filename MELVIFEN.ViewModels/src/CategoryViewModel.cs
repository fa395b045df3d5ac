namespace MELVIFEN.ViewModels;

/// <summary>
/// A group of fields of a form, under its category's title.
/// </summary>
public sealed class CategoryViewModel : ViewModelBase
{
    public CategoryViewModel(string category, IList<PropertyViewModel> properties)
    {
        Category = category;
        Properties = properties;
    }

    /// <summary>
    /// The category (a resource key, or plain text).
    /// </summary>
    public string Category { get; }

    /// <summary>
    /// The title of the category, read through the project's resources.
    /// </summary>
    public string? Title => GetText(Category);

    public IList<PropertyViewModel> Properties { get; }
}
