namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable folder path.
/// </summary>
public class BindableFolder : BindableObject<string>
{
    /// <summary>
    /// A folder with the given default.
    /// </summary>
    public BindableFolder(string value) : base(value) { }
}
