using System.Windows.Input;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A command of a form, bound to a button: it tells whether it can run, and runs with the button's
/// parameter; a macro runs it with ExecuteSync.
/// </summary>
public abstract class CommandViewModel : PropertyViewModel, ICommand
{
    /// <inheritdoc/>
    public event EventHandler? CanExecuteChanged;

    /// <inheritdoc/>
    public abstract bool CanExecute(object? parameter);

    /// <inheritdoc/>
    public abstract void Execute(object? parameter);

    /// <summary>
    /// Runs the command on the calling thread, when it can run, and returns when it is done.
    /// </summary>
    public abstract void ExecuteSync(object? parameter = null);

    /// <summary>
    /// Tells the buttons to ask CanExecute again, on the UI thread when there is a GUI.
    /// </summary>
    public void RaiseCanExecuteChanged()
    {
        if (Env.GUI is { HasGUI: true } gui)
            gui.SafeBeginInvoke(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty));
        else
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
