namespace MELVIFEN.ViewModels;

/// <summary>
/// A field holding a screen's source among the screens of its window, shown by its own editor
/// (SourceContainerView).
/// </summary>
public class DockableSourceViewModel : PropertyViewModel
{
}
