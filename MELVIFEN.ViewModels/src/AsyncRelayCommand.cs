namespace MELVIFEN.ViewModels;

/// <summary>
/// A command that runs its action off the UI thread: while it runs it is busy and cannot run again. An
/// error of the action is written to the trace and kept in Error.
/// </summary>
public class AsyncRelayCommand : CommandViewModel
{
    readonly Action<object?> _execute;
    readonly Func<object?, bool>? _canExecute;

    /// <summary>
    /// A command on execute, executable when canExecute (if given) says so.
    /// </summary>
    public AsyncRelayCommand(Action<object?> execute, Func<object?, bool>? canExecute = null)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    private bool _IsBusy;
    /// <summary>
    /// True while the action runs.
    /// </summary>
    public bool IsBusy
    {
        get => _IsBusy;
        private set
        {
            if (SetValue(ref _IsBusy, value))
                RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// True once the user asked the running action to stop; the action checks it (see
    /// DockableViewModel.ThrowIfCancellationRequestedByUser).
    /// </summary>
    public bool IsCancellationRequested { get; private set; }

    /// <summary>
    /// Asks the running action to stop.
    /// </summary>
    public void Cancel() => IsCancellationRequested = IsBusy;

    /// <inheritdoc/>
    public override bool CanExecute(object? parameter) => !IsBusy && IsEnabled && !IsReadOnly && (_canExecute?.Invoke(parameter) ?? true);

    /// <summary>
    /// Starts the action on the thread pool when the command can run.
    /// </summary>
    public override void Execute(object? parameter)
    {
        if (!CanExecute(parameter))
            return;
        IsBusy = true;
        Task.Run(() => Run(parameter));
    }

    /// <inheritdoc/>
    public override void ExecuteSync(object? parameter = null)
    {
        if (!CanExecute(parameter))
            return;
        IsBusy = true;
        Run(parameter);
    }

    /// <summary>
    /// The work of the command: its action.
    /// </summary>
    protected virtual void ExecuteCore(object? parameter) => _execute(parameter);

    void Run(object? parameter)
    {
        try
        {
            Error = null;
            IsCancellationRequested = false;
            ExecuteCore(parameter);
        }
        catch (Exception ex)
        {
            Error = ex.Message;
            MELVIFENTrace.Write(ex);
        }
        finally
        {
            IsBusy = false;
        }
    }
}
