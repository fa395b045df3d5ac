using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A contribution screen that reads market data from vendor files: each file read gives the rows of Items (the
/// market data of the asset classes the user may see, in DefaultSet on the dates the file gives), the problems met
/// are reported as errors of the screen's status, and the rows selected are saved to the data service, then
/// handed to AfterSave.
/// </summary>
public abstract class AddMarketDataFromFilesViewModelBase : DockableViewModel
{
    /// <summary>
    /// A screen of the given window.
    /// </summary>
    protected AddMarketDataFromFilesViewModelBase(ContainerViewModel parent) : base(parent)
    {
        Files = new(string.Empty, eFileExtension.CSV) { MultiSelect = true };
        DefaultSet = new(() => Sets().OrderByDescending(s => s.IsLive).FirstOrDefault()!, () => Sets().ToFrozenOrderedSet());
        Items = new(eAction.Remove, eBehaviour.AllowMultipleSelection, null, this);
        RunCommand = CreateCommand(Run);
        SaveCommand = CreateCommand(SaveSelection, () => Items.Selection.Count > 0);
    }

    static MELVIFENMarketDataSet[] Sets() => Env.DataService.GetAllData<MELVIFENMarketDataSet>();

    /// <summary>
    /// The files read.
    /// </summary>
    [Property]
    public BindablePath Files { get; }

    /// <summary>
    /// The set the market data read are put in.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> DefaultSet { get; }

    /// <summary>
    /// The rows read: market data, or the records a screen's own command lists.
    /// </summary>
    public Collection<object> Items { get; }

    [Command(Icon = eIcon.Play, Order = 0, CheckStatus = true, OpenLogOnError = true, ToolTip = "TT_LoadFiles")]
    public AsyncRelayCommand RunCommand { get; }

    [Command(Icon = eIcon.Save, Order = 1)]
    public AsyncRelayCommand SaveCommand { get; }

    /// <summary>
    /// The market data and structure that a file holds.
    /// </summary>
    protected abstract MarketDataAndStructure ExtractMarketDataAndStructureFromFile(string fileName);

    /// <summary>
    /// Reads the files into Items, in place of the rows read before.
    /// </summary>
    void Run()
    {
        Init();
        Items.Clear();
        foreach (var file in Files.GetFiles(onlyExisting: true))
            Add(ExtractMarketDataAndStructureFromFile(file));
        AfterRun();
    }

    /// <summary>
    /// Adds what a file holds: its market data of the asset classes the user may see.
    /// </summary>
    protected virtual void Add(MarketDataAndStructure marketDataAndStructure) =>
        Items.AddRange(marketDataAndStructure.MarketData.Where(md => UserViewModel.Instance.IsAssetClassAuthorized(md.GetMarketDataId().AssetClass)));

    /// <summary>
    /// Starts a run: the errors of the previous one are cleared.
    /// </summary>
    protected virtual void Init() => StatusItems.Clear();

    /// <summary>
    /// Ends a run: every row read is selected, and the count is reported.
    /// </summary>
    protected void AfterRun()
    {
        Items.SetSelection(Items);
        AddStatus(eSeverity.OK, $"{Items.Count} market data read");
    }

    /// <summary>
    /// Reports a line or a group of lines of the file that gives no market data.
    /// </summary>
    protected void RaiseParsingError(string message) => AddStatus(eSeverity.Error, message);

    void SaveSelection()
    {
        var items = Items.Selection.ToArray();
        foreach (var item in items)
            Save(item);
        AfterSave(items.OfType<MELVIFENMarketData>().ToArray());
    }

    /// <summary>
    /// What follows the save of the market data selected.
    /// </summary>
    protected virtual void AfterSave(IReadOnlyCollection<MELVIFENMarketData> saved)
    {
    }

    /// <summary>
    /// Saves a row to the data service.
    /// </summary>
    protected virtual void Save(object item)
    {
        if (item is MELVIFENMarketData md && !Env.DataService.SaveOneData(md))
            RaiseParsingError($"{md.Type} {md.Name} of {md.Date:yyyy-MM-dd} could not be saved");
    }
}
