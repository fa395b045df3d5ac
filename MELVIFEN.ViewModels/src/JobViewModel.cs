namespace MELVIFEN.ViewModels;

/// <summary>
/// A macro of a window: a job among the window's children, listed in its macros menu under its name, that the
/// menu item runs.
/// </summary>
public abstract class JobViewModel : DockableViewModel
{
    /// <summary>
    /// A job of the given container.
    /// </summary>
    protected JobViewModel(ContainerViewModel parent) : base(parent) { }

    /// <summary>
    /// The name of the macro in the menu.
    /// </summary>
    public abstract string Name { get; set; }

    /// <summary>
    /// Runs the macro.
    /// </summary>
    public abstract AsyncRelayCommand ExecuteCommand { get; }
}
