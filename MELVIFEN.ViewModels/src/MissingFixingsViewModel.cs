namespace MELVIFEN.ViewModels;

/// <summary>
/// Finds the fixings missing in the data base between two dates, for the names that match a pattern.
/// </summary>
public abstract class MissingFixingsViewModel : DockableViewModel
{
    /// <summary>
    /// A screen of the given container, over the last month.
    /// </summary>
    protected MissingFixingsViewModel(ContainerViewModel parent) : base(parent)
    {
        NameLike = new("*");
        StartDate = new(() => DateTime.Today.AddMonths(-1), () => DateTime.Today);
        EndDate = new(() => DateTime.Today, () => DateTime.Today);
        RunCommand = CreateCommand(Run);
    }

    /// <summary>
    /// The names looked at, as a pattern of Visual Basic's Like.
    /// </summary>
    [Property]
    public BindableObject<string> NameLike { get; }

    /// <summary>
    /// The first date looked at.
    /// </summary>
    [Property]
    public BindableDate StartDate { get; }

    /// <summary>
    /// The last date looked at.
    /// </summary>
    [Property]
    public BindableDate EndDate { get; }

    /// <summary>
    /// Finds the missing fixings.
    /// </summary>
    [Command(Icon = eIcon.Play, Order = 0, CanCancel = true)]
    public AsyncRelayCommand RunCommand { get; }

    /// <summary>
    /// Finds the missing fixings.
    /// </summary>
    protected abstract void Run();
}
