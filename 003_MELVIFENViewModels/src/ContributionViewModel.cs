using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The contribution window's model: the market data screens opened to edit and save market data,
/// as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.Contribution))]
public class ContributionViewModel : ContainerViewModel<DockableViewModel>
{
    public ContributionViewModel(MainViewModel context) => Context = context;
}
