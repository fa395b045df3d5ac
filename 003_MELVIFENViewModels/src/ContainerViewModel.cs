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
        foreach (var child in ChildItems.ToList())
            RemoveChild(child);
    }
}
