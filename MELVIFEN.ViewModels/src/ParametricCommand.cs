namespace MELVIFEN.ViewModels;

/// <summary>
/// A command that asks for its parameters (its [Property] values) before it runs: its form opens as a
/// dialog box, and ExecuteInternal runs when the user confirms it.
/// </summary>
public abstract class ParametricCommand : AsyncRelayCommand
{
    /// <summary>
    /// A command of parent, executable when canExecute says so.
    /// </summary>
    protected ParametricCommand(ViewModelBase parent, Func<bool> canExecute) : base(_ => { }, _ => canExecute())
    {
        Parent = parent;
    }

    /// <summary>
    /// Opens the parameters' form, then runs ExecuteInternal off the UI thread when it is confirmed.
    /// </summary>
    public override void Execute(object? parameter)
    {
        if (CanExecute(parameter) && Env.GUI.ShowWindow(this, true, eWindow.ConfigWindow, Title))
            base.Execute(parameter);
    }

    /// <inheritdoc/>
    protected sealed override void ExecuteCore(object? parameter) => ExecuteInternal();

    /// <summary>
    /// The work of the command, with its parameters set.
    /// </summary>
    protected abstract void ExecuteInternal();
}
