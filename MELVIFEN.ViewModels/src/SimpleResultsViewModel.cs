namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of simple results, shown in its own view.
/// </summary>
public sealed class SimpleResultsViewModel(ContainerViewModel parent) : DockableViewModel(parent);
