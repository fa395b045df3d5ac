namespace MELVIFEN.ViewModels;

/// <summary>
/// A trading platform's fields; its Comment is edited in a multi-line box (TemplateSelector).
/// </summary>
public class PlatformViewModel : ViewModelBase
{
    public string? Comment { get; set; }
}
