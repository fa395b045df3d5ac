using System.Collections.ObjectModel;
using System.Xml.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The main window's model: the program's top windows (Containers, each shown by the program in a
/// window of its own) and the deals opened in the main window itself (its children).
/// </summary>
public sealed class MainViewModel : ContainerViewModel<DockableViewModel>
{
    public static MainViewModel Instance { get; set; } = null!;

    /// <summary>
    /// The context of the UI thread, which the GUI sends and posts its calls to; null until the
    /// main window has set it.
    /// </summary>
    public static SynchronizationContext? SynchronizationContext { get; set; }

    /// <summary>
    /// Raised for each main view model that the program has created (OnMainViewModelCreated), so
    /// that a plugin loaded at the start can add to it.
    /// </summary>
    public static event EventHandler? MainViewModelCreated;

    /// <param name="enableCalculations">Whether the deals opened in it compute their results.</param>
    public MainViewModel(bool enableCalculations)
    {
        EnableCalculations = enableCalculations;
        Context = this;
    }

    public bool EnableCalculations { get; }

    private MarketDefinitionViewModel? _MarketDef;
    /// <summary>
    /// The market that the program's screens price on.
    /// </summary>
    public MarketDefinitionViewModel MarketDef => _MarketDef ??= new(this);

    /// <summary>
    /// The market of the market definition.
    /// </summary>
    public Market CurrentMarket => MarketDef.GetMarket();

    /// <summary>
    /// Refreshes the markets: drops those built so far (MarketFactory), so that the screens read the market data again.
    /// </summary>
    public AsyncRelayCommand RefreshMarketsCommand => _RefreshMarketsCommand ??= CreateCommand(MarketFactory.Clear);
    private AsyncRelayCommand? _RefreshMarketsCommand;

    /// <summary>
    /// The pricing parameters that the main window's screens price with by default.
    /// </summary>
    public PricingParamsViewModel DefaultPricingParams { get; } = new();

    /// <summary>
    /// The containers that the program shows as top windows.
    /// </summary>
    public ObservableCollection<IContainerViewModel> Containers { get; } = [];

    /// <summary>
    /// Raised when a container has been read from a file and added, with the file's root element.
    /// </summary>
    public event EventHandler<EventArgs<XElement>>? OpenedContainer;

    public void OnMainViewModelCreated() => MainViewModelCreated?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// Opens a new deal for a deal type (the deal menus' parameter), when the user is authorised for
    /// it; any other argument as the base does. Returns whether a child was added.
    /// </summary>
    public override bool AddChild(object arg)
    {
        if (arg is not eDealType dealType)
            return base.AddChild(arg);
        if (UserViewModel.Instance is { } user && !dealType.IsAuthorized(user.AuthorizedAssetClasses, user.MaxDealComplexity, out var error))
        {
            MELVIFENTrace.Write(error, eLogLevel.Warning);
            return false;
        }
        AddChild(DealViewModel.Create(dealType, this));
        return true;
    }

    /// <summary>
    /// The container of type T, the last one opened, or a new one added to the containers.
    /// </summary>
    public T GetOrAddContainer<T>() where T : ContainerViewModel
    {
        if (Containers.OfType<T>().LastOrDefault() is { } container)
            return container;
        container = (T)Activator.CreateInstance(typeof(T), this)!;
        Containers.Add(container);
        return container;
    }

    /// <summary>
    /// Opens a container saved to a file: the root element is named after the container's class,
    /// and its ViewModel element holds the container's values. The container is added to the
    /// containers, and OpenedContainer hands the root element on to the program, which restores
    /// the window's layout from it. With newOne, the container is a new one made from the file,
    /// not tied to it (no Path). A main window's file is read into this main view model, not added.
    /// </summary>
    public void CreateViewFromFile(string file, bool newOne)
    {
        var root = XElement.Load(file);
        var container = ReadView(root, file);
        if (!newOne)
            container.Path = file;
        if (container != this)
            Containers.Add(container);
        OpenedContainer?.Invoke(container, new EventArgs<XElement>(root));
    }

    /// <summary>
    /// The container saved in the root element of a file, read but not added to the containers; a main window's
    /// file (its deals and macros) is read into this main view model.
    /// </summary>
    public ContainerViewModel ReadView(XElement root, string file)
    {
        var type = typeof(MainViewModel).Assembly.GetType($"{typeof(MainViewModel).Namespace}.{root.Name.LocalName}")
                   ?? throw new InconsistentUserInputException($"{file} holds no view: {root.Name.LocalName}");
        var container = type == typeof(MainViewModel) ? this : (ContainerViewModel)Activator.CreateInstance(type, this)!;
        if (root.Element("ViewModel") is { } xml)
            container.Deserialize(xml);
        return container;
    }
}
