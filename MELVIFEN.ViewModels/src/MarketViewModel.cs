using System.Collections.ObjectModel;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data viewer's model: the market and static data screens opened in it, as its children, from the
/// market data explorer (the market data that the data service holds) and the list of static data screens.
/// </summary>
[ViewModel(Title = nameof(Resources.Market_Data_Viewer))]
public class MarketViewModel : ContainerViewModel<DockableViewModel>
{
    public MarketViewModel(MainViewModel context)
    {
        Context = context;
        UpdateMarketDataExplorer();
    }

    /// <summary>
    /// The static data screens, each a node whose tag is the screen's type; filled by UpdateStaticData.
    /// </summary>
    public ObservableCollection<Node> StaticDataItems { get; } = [];

    /// <inheritdoc/>
    protected override eViewModelCategory[] ScreenCategories => [eViewModelCategory.StaticData];

    /// <summary>
    /// Lists the static data screens: the viewer's screens, those of the StaticData category.
    /// </summary>
    public void UpdateStaticData()
    {
        StaticDataItems.Clear();
        foreach (var node in Screens.SelectMany(g => g))
            StaticDataItems.Add(node);
    }

    /// <summary>
    /// Opens the static data screen of the node given as a child.
    /// </summary>
    public AsyncRelayCommand AddStaticDataCommand => _AddStaticDataCommand ??= CreateCommand(arg => AddChild(arg!));
    private AsyncRelayCommand? _AddStaticDataCommand;

    /// <summary>
    /// The roots of the market data explorer: the sets of the default superset that hold market data; filled as the
    /// viewer opens and by UpdateMarketDataExplorer.
    /// </summary>
    public ObservableCollection<MarketDataExplorerItem> MarketDataExplorerRootItems { get; } = [];

    /// <summary>
    /// Reads the roots of the market data explorer again.
    /// </summary>
    public void UpdateMarketDataExplorer()
    {
        var superSet = Env.DataService.DefaultSuperSet;
        MarketDataExplorerRootItems.Clear();
        foreach (var set in Env.DataService.GetMarketDataNodes(superSet, null!, null!, null!))
            MarketDataExplorerRootItems.Add(new(superSet, null, set));
    }

    /// <summary>
    /// Opens the market data of the explorer's node given (a name, or one of its dates) as a child, read in the
    /// node's set, on the node's date for a date.
    /// </summary>
    public AsyncRelayCommand AddMarketDataCommand => _AddMarketDataCommand ??= CreateCommand(arg => AddMarketData((MarketDataExplorerItem)arg!));
    private AsyncRelayCommand? _AddMarketDataCommand;

    void AddMarketData(MarketDataExplorerItem item)
    {
        if (item.MarketDataId is not { } id)
            return;
        var screen = new MarketDataViewModel(this, id);
        screen.MarketDef.Set.Value = Env.DataService.GetSet(item.SuperSet, item.Set);
        if (item.Date is { } date)
            screen.MarketDef.MarketDate.SetValue(date);
        AddChild(screen);
    }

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
