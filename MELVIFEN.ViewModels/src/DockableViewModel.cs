using System.Collections.ObjectModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model shown as a panel of its container: its caption, the status lines it reports, and the event
/// that tells its view to redraw.
/// </summary>
public abstract class DockableViewModel : StructuredViewModel, IDockable
{
    /// <summary>
    /// A panel of the given container.
    /// </summary>
    protected DockableViewModel(ContainerViewModel parent) => base.Parent = parent;

    /// <summary>
    /// The container the panel is in.
    /// </summary>
    [Parent]
    public new ContainerViewModel? Parent => base.Parent as ContainerViewModel;

    /// <summary>
    /// The name of the group of its window's layout that the panel is docked in.
    /// </summary>
    public virtual string TargetName => "layout";

    private string? _Caption;
    /// <summary>
    /// The caption of the panel: its title unless one is set.
    /// </summary>
    public string Caption
    {
        get => _Caption ?? Title ?? string.Empty;
        set => SetValue(ref _Caption, value);
    }

    /// <summary>
    /// The key of the panel in its container, saved with it, that its view's saved state is matched by.
    /// </summary>
    [SerializeIf(eSerializationCondition.Always)]
    public string Id { get; set; } = Guid.NewGuid().ToString();

    private bool _IsHidden;
    /// <summary>
    /// Whether the panel is hidden from its window (still a child of it).
    /// </summary>
    public bool IsHidden
    {
        get => _IsHidden;
        set => SetValue(ref _IsHidden, value);
    }

    /// <summary>
    /// A status line of the panel.
    /// </summary>
    public sealed record Status(eSeverity Severity, string Message);

    /// <summary>
    /// The status lines, oldest first.
    /// </summary>
    public ObservableCollection<Status> StatusItems { get; } = [];

    /// <inheritdoc/>
    public void AddStatus(eSeverity severity, string message) => StatusItems.Add(new Status(severity, message));

    /// <summary>
    /// Reports in the status lines what the screen lacks to run (the market data its commands need): nothing unless
    /// the screen says.
    /// </summary>
    public virtual void CheckStatus() { }

    /// <inheritdoc/>
    public event EventHandler? ViewRefreshed;

    /// <inheritdoc/>
    public void NotifyViewRefreshed() => ViewRefreshed?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// The view that shows the panel, as the program attached it.
    /// </summary>
    public object? View { get; set; }

    /// <summary>
    /// The view that shows the panel, if it is a V.
    /// </summary>
    public V? GetView<V>() where V : class => View as V;

    private ProgressViewModel? _Progress;
    /// <summary>
    /// The progress of the panel's run, if one is shown.
    /// </summary>
    public ProgressViewModel? Progress
    {
        get => _Progress;
        protected set => SetValue(ref _Progress, value);
    }

    /// <summary>
    /// Stops the panel's run when the user cancelled it: throws once one of its commands was asked to stop.
    /// </summary>
    protected void ThrowIfCancellationRequestedByUser()
    {
        if (GetType().GetInstanceProperties().Where(p => typeof(AsyncRelayCommand).IsAssignableFrom(p.PropertyType))
            .Any(p => p.GetValue(this) is AsyncRelayCommand { IsCancellationRequested: true }))
            throw new OperationCanceledException();
    }

    /// <summary>
    /// A progress of the given number of steps.
    /// </summary>
    protected static ProgressViewModel CreateProgress(int total) => new(total);

    /// <summary>
    /// The view models this one depends on, of the given kind (and theirs, when recursive); none by default.
    /// </summary>
    public virtual IEnumerable<DockableViewModel> GetAncestors(eDependencyType type, bool recursive) => [];

    /// <summary>
    /// The other panels of the container that rest on this one for the given kind of dependency.
    /// </summary>
    public IEnumerable<DockableViewModel> GetDependencies(eDependencyType type) =>
        Parent?.Children.Where(c => c != this && c.GetAncestors(type, true).Contains(this)) ?? [];
}
