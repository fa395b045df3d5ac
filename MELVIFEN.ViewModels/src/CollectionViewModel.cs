using System.Collections;
using System.Collections.Specialized;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A list of items shown as a grid: what the user may do with its rows, and how the grid behaves.
/// </summary>
public abstract class CollectionViewModel : PropertyViewModel, INotifyCollectionChanged
{
    /// <summary>
    /// A list of the given view model.
    /// </summary>
    protected CollectionViewModel(eAction allowedActions, eBehaviour behaviour, ViewModelBase parent)
    {
        AllowedActions = allowedActions;
        Behaviour = behaviour;
        Parent = parent;
    }

    /// <inheritdoc/>
    public abstract event NotifyCollectionChangedEventHandler? CollectionChanged;

    /// <summary>
    /// What the user may do with the rows.
    /// </summary>
    public eAction AllowedActions { get; }

    /// <summary>
    /// How the grid behaves.
    /// </summary>
    public eBehaviour Behaviour { get; }

    /// <summary>
    /// Adds a new row.
    /// </summary>
    public AsyncRelayCommand AddCommand { get; protected init; } = null!;

    /// <summary>
    /// The commands of the rows' context menu, each run on the row clicked.
    /// </summary>
    public List<AsyncRelayCommand> MenuContextCommands { get; } = [];

    /// <summary>
    /// The last row, or null when there is none.
    /// </summary>
    public object? GetLast() => (this as IEnumerable)?.Cast<object?>().LastOrDefault();
}
