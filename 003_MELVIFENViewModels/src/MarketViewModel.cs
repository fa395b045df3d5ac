using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data viewer's model: the market and static data screens opened in it, as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.Market_Data_Viewer))]
public class MarketViewModel : ContainerViewModel<DockableViewModel>
{
    public MarketViewModel(MainViewModel context) => Context = context;

    /// <summary>
    /// Shows the market data of the id in the market given: its screen, reloaded in that market when it is open,
    /// else a new one.
    /// </summary>
    public void AddOrReload(Market market, MarketDataId id)
    {
        var screen = Children.OfType<MarketDataViewModel>().FirstOrDefault(c => c.MarketDataId == id);
        if (screen is null)
        {
            screen = new MarketDataViewModel(this, id);
            AddChild(screen);
        }
        else
            ActiveView = screen;
        screen.MarketDef.Set.Value = market.Id.Set;
        screen.MarketDef.MarketDate.SetValue(market.Id.Date);
        screen.ReloadCommand.ExecuteSync();
    }
}
