namespace MELVIFEN.ViewModels;

/// <summary>
/// An administration tool whose run writes its result as text into Output.
/// </summary>
public abstract class AdminViewModelWithString : DockableViewModel, IAdminViewModel
{
    /// <summary>
    /// A tool of the given administration window.
    /// </summary>
    protected AdminViewModelWithString(AdminViewModel parent) : base(parent) => RunCommand = CreateCommand(Run);

    /// <summary>
    /// The administration window the tool is in.
    /// </summary>
    public new AdminViewModel Parent => (AdminViewModel)base.Parent!;

    /// <summary>
    /// Runs the tool.
    /// </summary>
    [Command(Icon = eIcon.Play, Order = 0, CheckStatus = true)]
    public AsyncRelayCommand RunCommand { get; }

    private string _Output = string.Empty;
    /// <summary>
    /// The text the runs wrote.
    /// </summary>
    public string Output
    {
        get => _Output;
        set => SetValue(ref _Output, value);
    }

    /// <summary>
    /// Writes the tool's result into Output.
    /// </summary>
    protected abstract void Run();
}
