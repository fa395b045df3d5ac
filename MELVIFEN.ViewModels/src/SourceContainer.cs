namespace MELVIFEN.ViewModels;

/// <summary>
/// A field holding the name of a screen's source, shown by its own editor (SourceNameContainerView).
/// </summary>
public class SourceContainer : PropertyViewModel
{
}
