using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The portfolio window's model: the portfolio screens opened in it, as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.PortfolioView))]
public class PortfolioViewModel : ContainerViewModel<DockableViewModel>
{
    public PortfolioViewModel(MainViewModel context) => Context = context;
}
