using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The scenarios of a portfolio window, under which its screens that use scenarios compute their
/// results besides the base market.
/// </summary>
public sealed class ScenariosViewModel : ViewModelBase
{
    public ScenariosViewModel(ViewModelBase parent)
    {
        Parent = parent;
        Scenarios = new(eAction.All, eBehaviour.CanAddNewRow, () => new ScenarioViewModel(), this);
        OpenCommand = CreateCommand(() => ShowWindow(true, eWindow.ScenarioView, Resources.Scenarios));
    }

    public Collection<ScenarioViewModel> Scenarios { get; }

    /// <summary>
    /// Opens the set in the scenario window.
    /// </summary>
    [Command]
    public AsyncRelayCommand OpenCommand { get; }

    /// <summary>
    /// The market of the scenario of that name: the base market moved by it; the base market itself
    /// for the base scenario.
    /// </summary>
    public Market GetMarket(Market market, string scenarioName) => Scenarios.FirstOrDefault(s => s.Name == scenarioName)?.GetMarket(market) ?? market;
}
