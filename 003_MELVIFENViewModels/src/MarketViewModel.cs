using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data viewer's model: the market and static data screens opened in it, as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.Market_Data_Viewer))]
public class MarketViewModel : ContainerViewModel<DockableViewModel>
{
    public MarketViewModel(MainViewModel context) => Context = context;
}
