using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The contribution window's model: the market data screens opened to edit and save market data,
/// as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.Contribution))]
public class ContributionViewModel : ContainerViewModel<DockableViewModel>, IDisposable
{
    public ContributionViewModel(MainViewModel context) => Context = context;

    /// <inheritdoc/>
    protected override eViewModelCategory[] ScreenCategories =>
        [eViewModelCategory.SDR, eViewModelCategory.AddMarketDataFromFiles, eViewModelCategory.ContributionTools, eViewModelCategory.Calibration, eViewModelCategory.Tools];

    /// <summary>
    /// The sources that the screens' feeds take their quotes from.
    /// </summary>
    public FeedSources Sources { get; } = new();

    /// <summary>
    /// Whether the curves that need it are rolled as they open: false never, true without asking, null after
    /// asking for each curve.
    /// </summary>
    public bool? RollAllCurves { get; set; }

    /// <summary>
    /// Releases what the children hold, as the window closes: its market data screens (their live feeds).
    /// </summary>
    public void Dispose()
    {
        foreach (var child in Children.OfType<IDisposable>())
            child.Dispose();
    }
}
