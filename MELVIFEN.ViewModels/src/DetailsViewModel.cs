namespace MELVIFEN.ViewModels;

/// <summary>
/// A list of details, each under its category: its window groups them by category, all groups open.
/// </summary>
public abstract class DetailsViewModel : CollectionViewModel
{
    /// <summary>
    /// A list of parent's.
    /// </summary>
    protected DetailsViewModel(eAction allowedActions, eBehaviour behaviour, ViewModelBase parent) : base(allowedActions, behaviour, parent) { }
}
