using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data analysis window's model: the analysis screens opened in it, as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.Market_Data_Analysis))]
public class MarketDataAnalysisViewModel : ContainerViewModel<DockableViewModel>
{
    public MarketDataAnalysisViewModel(MainViewModel context) => Context = context;
}
