namespace MELVIFEN.ViewModels;

/// <summary>
/// Composite chart line edited through its own window, with a bindable title.
/// </summary>
public interface ICompositeLineViewModel
{
    /// <summary>
    /// Shows additional window to edit a composite line
    /// </summary>
    /// <returns>True if window is confirmed and line can be edited, false if cancelled</returns>
    bool ShowWindow();
    /// <summary>
    /// Bindable so the title shown on the chart follows edits made in the window.
    /// </summary>
    BindableObject<string> Title { get; }
}
