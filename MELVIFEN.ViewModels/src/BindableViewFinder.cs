namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen chosen among those open in the program's windows (the main view model's containers),
/// found by a part of its caption.
/// </summary>
public sealed class BindableViewFinder : BindableObject<DockableViewModel?>
{
    public BindableViewFinder() : base(default(DockableViewModel)) { }

    /// <summary>
    /// Takes the screens open now as the eligible values.
    /// </summary>
    public void SetEligibleItems() =>
        EligibleItems = (MainViewModel.Instance?.Containers.OfType<ContainerViewModel>().SelectMany(c => c.ChildItems.OfType<DockableViewModel>()) ?? [])
            .ToFrozenOrderedSet<DockableViewModel?>();

    /// <summary>
    /// The eligible screens whose caption holds the text, whatever its case.
    /// </summary>
    public DockableViewModel[] GetContextualEligibleItems(string text) =>
        (EligibleItems ?? []).OfType<DockableViewModel>().Where(v => v.Caption.Contains(text, StringComparison.OrdinalIgnoreCase)).ToArray();
}
