namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model that holds others, shown as a window of its own (the program attaches its view).
/// </summary>
public abstract class ContainerViewModel : StructuredViewModel, IContainerViewModel
{
    /// <summary>
    /// The file the container was saved to or read from, or null.
    /// </summary>
    public string Path { get; set; } = null!;

    /// <inheritdoc/>
    public bool SafeMode { get; set; }

    /// <summary>
    /// The children, whatever their type.
    /// </summary>
    public abstract IEnumerable<ViewModelBase> ChildItems { get; }

    /// <summary>
    /// The children shown as panels, in the order they were added.
    /// </summary>
    public IReadOnlyList<DockableViewModel> Children => ChildItems.OfType<DockableViewModel>().ToList();

    /// <summary>
    /// The macros of the window: its children that are jobs.
    /// </summary>
    public IEnumerable<JobViewModel> Macros => ChildItems.OfType<JobViewModel>();

    /// <summary>
    /// Whether activating a panel brings its settings tab in front; closing a panel then also removes it from the children.
    /// </summary>
    public bool ActivateConfigTab { get; set; } = true;

    /// <summary>
    /// Whether the container is removing all its children as its window closes: its panels are then not brought in front.
    /// </summary>
    public bool IsClosing { get; private set; }

    /// <inheritdoc/>
    public IEnumerable<IMarketRefreshable> MarketRefreshables => ChildItems.OfType<IMarketRefreshable>();

    /// <summary>
    /// The view that shows the container, as the program attached it.
    /// </summary>
    public object? View { get; set; }

    /// <inheritdoc/>
    public V GetView<V>() where V : class => View as V;

    /// <inheritdoc/>
    public abstract bool AddChild(object arg);

    /// <summary>
    /// Removes the child; returns whether the container held it.
    /// </summary>
    public abstract bool RemoveChild(object child);

    /// <inheritdoc/>
    public void RemoveAllChildren()
    {
        IsClosing = true;
        try
        {
            foreach (var child in ChildItems.ToList())
                RemoveChild(child);
        }
        finally
        {
            IsClosing = false;
        }
    }

    /// <summary>
    /// The main view model that the container was opened in.
    /// </summary>
    public MainViewModel Context { get; protected set; } = null!;

    private string? _Caption;
    /// <summary>
    /// The caption of the window: its title unless one is set. It is saved with the container.
    /// </summary>
    [SerializeIf(eSerializationCondition.Always)]
    public string Caption
    {
        get => _Caption ?? Title ?? string.Empty;
        set => SetValue(ref _Caption, value);
    }

    private DockableViewModel? _ActiveView;
    /// <summary>
    /// The panel shown in front, or null.
    /// </summary>
    public DockableViewModel? ActiveView
    {
        get => _ActiveView;
        set => SetValue(ref _ActiveView, value);
    }

    /// <summary>
    /// Raised after a child has been added, with the child as sender.
    /// </summary>
    public event EventHandler? ChildAdded;

    /// <summary>
    /// Brings the child added in front, unless it is hidden, and raises ChildAdded.
    /// </summary>
    protected virtual void OnChildAdded(ViewModelBase child)
    {
        if (child is not DockableViewModel { IsHidden: true })
            ActiveView = child as DockableViewModel;
        ChildAdded?.Invoke(child, EventArgs.Empty);
    }

    /// <summary>
    /// Adds its parameter as a child (AddChild), which then comes in front.
    /// </summary>
    public AsyncRelayCommand AddChildCommand => _AddChildCommand ??= CreateCommand(arg => AddChild(arg!));
    private AsyncRelayCommand? _AddChildCommand;

    /// <summary>
    /// The [ViewModel] categories of the screens that fit the window; none by default.
    /// </summary>
    protected virtual eViewModelCategory[] ScreenCategories => [];

    private IReadOnlyList<IGrouping<string, Node>>? _Screens;
    /// <summary>
    /// The screens that can be added to the window, grouped by category: those of its categories that it creates
    /// alone, or with each of the arguments that GetScreenArguments gives, each a node that AddChildCommand takes.
    /// </summary>
    public IReadOnlyList<IGrouping<string, Node>> Screens =>
        _Screens ??= [.. GetCreatable<DockableViewModel>(this, c => c is { } category && ScreenCategories.Contains(category), GetScreenArguments).GroupBy(n => n.Type)];

    /// <summary>
    /// The arguments that the window creates screens of that type with, after itself, a screen each; none by default.
    /// </summary>
    protected virtual IEnumerable<object> GetScreenArguments(Type screen) => [];
}
