using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A contribution screen of a market data that is calibrated rather than typed: the user selects the
/// items (instruments) to fit, calibrates the market data to them, then contributes it into the
/// contribution set.
/// </summary>
/// <typeparam name="T">The type of the items fitted.</typeparam>
public abstract class MarketDataCalibrationViewModel<T> : DockableViewModel, IMarketDataViewModel where T : class
{
    /// <summary>
    /// True once the market data has been calibrated, so that it can be contributed.
    /// </summary>
    protected bool _isCalibrated;

    /// <summary>
    /// A screen of the contribution window on the market data of that id in the main market (its set and date).
    /// </summary>
    protected MarketDataCalibrationViewModel(ContributionViewModel parent, MarketDataId id) : base(parent)
    {
        MarketDataId = id;
        MarketDef = new(parent.Context, parent.Context.MarketDef.MarketId);
        ContributionSet = new(() => MarketDef.Set.Value);
        Items = new(eAction.All, eBehaviour.CanAddNewRow | eBehaviour.AllowMultipleSelection, CreateNewItem, this);
        CalibrateCommand = CreateCommand(Calibrate, () => Items.Selection.Count != 0);
        ContributeCommand = CreateCommand(() => Contribute(true), () => _isCalibrated && ContributionSet.Value is not null);
        ReloadCommand = new(this, () => MarketDef.Set.Value, GetMarketDate, Reload, () => true);
        SaveAsCommand = new(this, () => ContributionSet.Value, GetMarketDate, mid => Save(mid), () => _isCalibrated);
    }

    /// <summary>
    /// The market the market data is calibrated on.
    /// </summary>
    public MarketDefinitionViewModel MarketDef { get; }

    /// <inheritdoc/>
    public MarketDataId MarketDataId { get; }

    /// <inheritdoc/>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> ContributionSet { get; }

    /// <inheritdoc/>
    public DateTime LastContribution { get; protected set; }

    /// <summary>
    /// The currency the market data is named after, null for none.
    /// </summary>
    public Currency Ccy => MarketDataId.TryGetCurrency()!;

    /// <summary>
    /// The instruments the market data is fitted to, read from the market (not saved with the window): those selected.
    /// </summary>
    [SerializeIf(eSerializationCondition.Never)]
    public Collection<T> Items { get; }

    /// <summary>
    /// Fits the market data to the selected items.
    /// </summary>
    [Command(Icon = eIcon.Calibrate)]
    public AsyncRelayCommand CalibrateCommand { get; }

    /// <summary>
    /// Saves the calibrated market data into the contribution set.
    /// </summary>
    [Command(Icon = eIcon.Save)]
    public AsyncRelayCommand ContributeCommand { get; }

    /// <inheritdoc/>
    public MarketIdCommand ReloadCommand { get; }

    /// <inheritdoc/>
    public MarketIdCommand SaveAsCommand { get; }

    /// <inheritdoc/>
    public MarketId GetMarketId() => MarketDef.MarketId;

    /// <inheritdoc/>
    public MarketId GetContributionMarketId() => new(ContributionSet.Value, GetMarketDate());

    /// <inheritdoc/>
    public DateTime GetMarketDate() => MarketDef.MarketId.Date;

    /// <inheritdoc/>
    public Market GetMarket() => MarketFactory.GetMarket(GetMarketId());

    /// <inheritdoc/>
    public void Contribute(bool isManualRequest)
    {
        if (Save(GetContributionMarketId()))
            PostContribution();
    }

    /// <inheritdoc/>
    public abstract RawMarketData CreateRawMarketData(MarketId mid);

    /// <summary>
    /// A new item, as the user adds a row.
    /// </summary>
    protected abstract T CreateNewItem();

    /// <summary>
    /// Reads the market data of that market again.
    /// </summary>
    protected abstract void Reload(MarketId mid);

    /// <summary>
    /// Fits the market data to the selected items.
    /// </summary>
    protected abstract void Calibrate();

    /// <summary>
    /// Called once the market data has been contributed.
    /// </summary>
    protected virtual void PostContribution()
    {
    }

    /// <summary>
    /// The market data as that market stores it now (looked for in the set's ancestors), null when none.
    /// </summary>
    protected RawMarketData? Query(MarketId mid) =>
        Env.DataService.QueryMarketData(mid, MarketDataId, eMarketDataInheritance.LookInAncestors) is { } md ? new(mid, md) : null;

    /// <summary>
    /// The market data of that market as it stores it now, with the table given in place of its table of that name (added when it
    /// has none), its other tables kept: what a contribution of that table saves.
    /// </summary>
    protected RawMarketData WithTable(MarketId mid, ImmutableDataTable table)
    {
        var tables = Query(mid)?.Data.Tables ?? [];
        return new(mid, MarketDataId, new(tables.Any(t => t.Name == table.Name) ? [.. tables.Select(t => t.Name == table.Name ? table : t)] : [.. tables, table]), Ccy);
    }

    /// <summary>
    /// Shows the items again, priced with the calibrated market data.
    /// </summary>
    protected void Reprice() => NotifyViewRefreshed();

    bool Save(MarketId mid)
    {
        if (!Env.DataService.SaveOneData(CreateRawMarketData(mid).ToMELVIFENMarketData(false)))
        {
            AddStatus(eSeverity.Error, MELVIFEN.Data.Properties.Resources.Contribution_failed);
            return false;
        }
        LastContribution = DateTime.Now;
        OnPropertyChanged(nameof(LastContribution));
        AddStatus(eSeverity.Information, MELVIFEN.Data.Properties.Resources.Contribution_succeeded);
        return true;
    }
}
