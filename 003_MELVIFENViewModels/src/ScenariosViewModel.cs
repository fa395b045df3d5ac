using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The scenario set of a portfolio window: its scenarios, edited in their own window.
/// </summary>
public sealed class ScenariosViewModel : ViewModelBase
{
    public ScenariosViewModel(ViewModelBase parent)
    {
        Parent = parent;
        Scenarios = new(eAction.All, eBehaviour.None, () => new ScenarioViewModel(), this);
        OpenCommand = CreateCommand(() => ShowWindow(true, eWindow.ScenarioView, Resources.Scenarios));
    }

    public Collection<ScenarioViewModel> Scenarios { get; }

    /// <summary>
    /// Opens the set in the scenario window.
    /// </summary>
    [Command]
    public AsyncRelayCommand OpenCommand { get; }
}
