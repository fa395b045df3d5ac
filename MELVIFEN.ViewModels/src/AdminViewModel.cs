using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The administration window's model: the admin screens opened in it, as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.Admin))]
public class AdminViewModel : ContainerViewModel<DockableViewModel>
{
    public AdminViewModel(MainViewModel context) => Context = context;

    /// <inheritdoc/>
    protected override eViewModelCategory[] ScreenCategories => [eViewModelCategory.Tools, eViewModelCategory.Database, eViewModelCategory.Deals];
}
