namespace MELVIFEN.ViewModels;

/// <summary>
/// An administration tool shown by AdminViewXml; nothing in the program derives from it yet.
/// </summary>
public abstract class AdminViewModelXml(AdminViewModel parent) : DockableViewModel(parent), IAdminViewModel;
