namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window that contributes a curve: its rows (instrument, tenor, quote) read from
/// the market, edited or fed live, and saved as the curve's table into the contribution set, with the curve's
/// parameters in a "Params" table.
/// </summary>
public abstract class CurveContribViewModel<T> : DockableViewModel, ICurveContribViewModel where T : CurveContribItem
{
    readonly IEqualityComparer<T> _comparer;
    /// <summary>
    /// The currency of the curve as stored, kept when it is contributed again.
    /// </summary>
    string? _ccy;
    string _tableName = "Curve";
    ImmutableArray<string> _columns = ["Instrument", "Tenor", "Rate"];

    /// <summary>
    /// A screen of the contribution window on the market data of that id in the main market (its set and date), whose
    /// rows are told apart by the comparer.
    /// </summary>
    protected CurveContribViewModel(ContributionViewModel parent, IEqualityComparer<T> comparer, MarketDataId id) : base(parent)
    {
        Parent_ = parent;
        _comparer = comparer;
        MarketDataId = id;
        MarketDef = new(parent.Context, parent.Context.MarketDef.MarketId);
        ContributionSet = new(() => MarketDef.Set.Value);
        Provider = new(eProvider.Bloomberg);
        AutoContribute = new(false);
        Threshold = new(0m, eFormat.Bps);
        Items = new Collection<T>(eAction.All, eBehaviour.CanAddNewRow | eBehaviour.AllowMultipleSelection, () => BuildItem(null, string.Empty), this);
        HistoricalContribution = new(this);
        ContributeCommand = CreateCommand(() => Contribute(true), CanContribute);
        ContributeManuallyCommand = CreateCommand(ContributeManually, CanContribute);
        StartCommand = CreateCommand(Start);
        StopCommand = CreateCommand(Stop);
        ReloadCommand = new(this, () => MarketDef.Set.Value, GetMarketDate, Load, () => true);
        SaveAsCommand = new(this, () => ContributionSet.Value, GetMarketDate, Save, CanContribute);
        MarketDef.MarketChanged += (s, e) => Init();
    }

    bool CanContribute() => ContributionSet.Value is not null;

    /// <inheritdoc/>
    public ContributionViewModel Parent_ { get; }

    /// <summary>
    /// The market read.
    /// </summary>
    public MarketDefinitionViewModel MarketDef { get; }

    /// <inheritdoc/>
    public MarketDataId MarketDataId { get; }

    /// <inheritdoc/>
    public override string? Title => MarketDataId.ToString();

    /// <summary>
    /// The rows, read from the market (not saved with the window); those selected are contributed.
    /// </summary>
    [SerializeIf(eSerializationCondition.Never)]
    public Collection<T> Items { get; }

    /// <inheritdoc/>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> ContributionSet { get; }

    /// <inheritdoc/>
    [Property]
    public BindableObject<eProvider> Provider { get; }

    /// <inheritdoc/>
    [Property]
    public BindableObject<bool> AutoContribute { get; }

    /// <inheritdoc/>
    [Property]
    public BindableNumeric<decimal> Threshold { get; }

    /// <inheritdoc/>
    public HistoricalContributionViewModel HistoricalContribution { get; }

    /// <inheritdoc/>
    public string[] EligibleInstruments { get; protected set; } = Enum.GetNames<eInstrument>();

    /// <inheritdoc/>
    public List<MarketDataId> Ancestors { get; } = [];

    /// <inheritdoc/>
    public eStatus Status { get; private set; }

    /// <inheritdoc/>
    public DateTime LastContribution { get; protected set; }

    /// <inheritdoc/>
    public bool HasBeenContributedManually { get; set; }

    /// <inheritdoc/>
    public Currency Ccy => MarketDataId.TryGetCurrency() ?? Currency.TryGet(_ccy)!;

    [Command(Icon = eIcon.Save)]
    public AsyncRelayCommand ContributeCommand { get; }

    [Command(Icon = eIcon.Save)]
    public AsyncRelayCommand ContributeManuallyCommand { get; }

    [Command]
    public AsyncRelayCommand StartCommand { get; }

    [Command]
    public AsyncRelayCommand StopCommand { get; }

    [Command(Icon = eIcon.Refresh)]
    public MarketIdCommand ReloadCommand { get; }

    [Command(Icon = eIcon.Save)]
    public MarketIdCommand SaveAsCommand { get; }

    /// <inheritdoc/>
    public Market GetMarket() => MarketDef.GetMarket();

    /// <inheritdoc/>
    public MarketId GetMarketId() => MarketDef.MarketId;

    /// <inheritdoc/>
    public MarketId GetContributionMarketId() => new(ContributionSet.Value, GetMarketDate());

    /// <inheritdoc/>
    public DateTime GetMarketDate() => MarketDef.MarketDate.Date.Date;

    /// <inheritdoc/>
    public MarketData GetMarketData() => GetMarket().GetMarketData(MarketDataId);

    /// <summary>
    /// Reads the rows from the screen's market.
    /// </summary>
    protected void Init() => Load(GetMarketId());

    void Load(MarketId mid)
    {
        var md = Env.DataService.QueryMarketData(mid, MarketDataId, eMarketDataInheritance.LookInAncestors);
        if (md?.Data.ToImmutableDataSet().Tables.FirstOrDefault() is { } table)
            (_tableName, _columns) = (table.Name, table.ColumnNames);
        _ccy = md?.CCY;
        LastContribution = md?.Last_Update ?? default;
        UpdateFromMarket(new Market(mid));
        NotifyViewRefreshed();
    }

    /// <inheritdoc/>
    public void UpdateFromMarket(Market market)
    {
        PreInit(market);
        BuildItems(market);
        PostInit();
    }

    /// <summary>
    /// Reads what the rows rest on from the market, before they are built.
    /// </summary>
    protected virtual void PreInit(Market market) { }

    /// <summary>
    /// Builds the rows from the market.
    /// </summary>
    protected abstract void BuildItems(Market market);

    /// <summary>
    /// Once the rows are built: all of them are contributed.
    /// </summary>
    protected virtual void PostInit() => Items.SetSelection(Items);

    /// <summary>
    /// A new row of that instrument and tenor.
    /// </summary>
    protected abstract T BuildItem(eInstrument? instrument, string tenor);

    /// <summary>
    /// The curve's parameters, saved as the "Params" table.
    /// </summary>
    protected virtual Dictionary<eColumn, object?> CreateParamTable() => [];

    /// <summary>
    /// The selected rows in the order shown, each once.
    /// </summary>
    protected IEnumerable<T> GetOrderedSelectedItems() => Items.Where(Items.Selection.Contains).Distinct(_comparer);

    /// <inheritdoc/>
    public bool IsSelected(GenericContribItem item) => item is T t && Items.Selection.Contains(t);

    /// <inheritdoc/>
    public ImmutableDataSet CreateDataSet()
    {
        var rows = GetOrderedSelectedItems().Select(i => new object[] { i.Instrument, i.Tenor, (double)i.Value.Value });
        var tables = new List<ImmutableDataTable> { new(_tableName, _columns, [typeof(string), typeof(string), typeof(double)], rows) };
        var @params = CreateParamTable();
        if (@params.Count != 0)
            tables.Add(new("Params", @params.Keys.Select(k => k.ToString()), @params.Values.Select(v => v?.GetType() ?? typeof(string)), [[.. @params.Values.Select(v => v ?? string.Empty)]]));
        return new([.. tables]);
    }

    /// <inheritdoc/>
    public RawMarketData CreateRawMarketData(MarketId mid) => new(mid, MarketDataId, CreateDataSet(), Ccy);

    /// <inheritdoc/>
    public void Contribute(bool isManualRequest) => Save(GetContributionMarketId());

    /// <inheritdoc/>
    public void ContributeManually()
    {
        HasBeenContributedManually = true;
        Contribute(true);
    }

    void Save(MarketId mid)
    {
        var md = new RawMarketData(mid, MarketDataId, CreateDataSet()).ToMELVIFENMarketData(false);
        md.CCY = _ccy ?? md.CCY;
        if (Env.DataService.SaveOneData(md))
        {
            LastContribution = md.Last_Update;
            UpdateAfterContribution([]);
            AddStatus(eSeverity.Information, MELVIFEN.Data.Properties.Resources.Contribution_succeeded);
        }
        else
            AddStatus(eSeverity.Error, MELVIFEN.Data.Properties.Resources.Contribution_failed);
    }

    /// <inheritdoc/>
    public void UpdateAfterContribution(IList<string> warnings)
    {
        foreach (var feed in GetOrderedSelectedItems().SelectMany(i => i.GetFeeds().Select(f => (Item: i, Feed: f))))
            feed.Feed.Contributed = feed.Item.Value.Value;
        foreach (var warning in warnings)
            AddStatus(eSeverity.Warning, warning);
    }

    void Start()
    {
        foreach (var item in Items)
            item.Start();
        Status = eStatus.Enabled;
    }

    void Stop()
    {
        foreach (var item in Items)
            item.Stop();
        Status = eStatus.Stopped;
    }

    /// <inheritdoc/>
    public IEnumerable<MarketDataId> GetAncestors() => Ancestors;

    /// <inheritdoc/>
    public void RegisterDependency(IMarketDataLiveFeedViewModel ancestor, bool register)
    {
        if (ancestor is not IMarketDataViewModel md)
            return;
        if (register && !Ancestors.Contains(md.MarketDataId))
            Ancestors.Add(md.MarketDataId);
        else if (!register)
            Ancestors.Remove(md.MarketDataId);
    }

    /// <summary>
    /// Contributes again, as an ancestor was contributed, when the screen contributes by itself.
    /// </summary>
    public void OnDependencyContributed()
    {
        if (Status == eStatus.Enabled && AutoContribute.Value)
            Contribute(false);
    }

    /// <summary>
    /// Hooks the screen to the events it follows (activate), or unhooks it; false when it follows none.
    /// </summary>
    protected virtual bool SetEvents(bool activate) => false;

    /// <summary>
    /// Whether the rows' tenors move with the date over the historical contribution's range: those of futures do.
    /// </summary>
    protected virtual bool AreTenorsRolling => Items.Any(i => FutureTenor.TryParse(i.Tenor) is not null);

    /// <summary>
    /// How futures roll: the schedule of their expiries, the months listed and the days before the expiry that a
    /// contract is rolled.
    /// </summary>
    protected virtual (eSchedule Schedule, IReadOnlyList<eMonth> EligibleMonths, int MinDays) RollParams => (eSchedule.IMM, FutureTenor.QuarterlyMonths, 0);

    /// <summary>
    /// The rows contributed on a date of the historical contribution: the selected rows as they stand on it.
    /// </summary>
    internal virtual IEnumerable<T> GetHistoricalItems(DateTime date) => TransformInstruments(GetOrderedSelectedItems().ToArray(), GetMarketDate(), date);

    /// <summary>
    /// The rows, read on spotDate, as they stand on date: when the tenors roll, each future is moved to the contract
    /// that stands as far from the first one not rolled on date as it does from the first one not rolled on spotDate.
    /// </summary>
    protected IEnumerable<T> TransformInstruments(IEnumerable<T> items, DateTime spotDate, DateTime date)
    {
        if (!AreTenorsRolling)
            return items;
        var (schedule, months, minDays) = RollParams;
        FutureTenor First(DateTime d) => FutureTenor.GetNextFuture(d.AddDays(minDays), t => t.GetIMMDateOfTheMonth(schedule), months, false);
        var (from, to) = (First(spotDate), First(date));
        return items.Select(item =>
        {
            if (FutureTenor.TryParse(item.Tenor) is not { } tenor || tenor < from)
                return item;
            var moved = to;
            for (var t = from; t < tenor; t = t.GetNextFuture(months))
                moved = moved.GetNextFuture(months);
            return moved.Equals(tenor) ? item : (T)item.ChangeTenor(moved.LongName, date);
        });
    }

    /// <summary>
    /// Stops and releases the rows' feeds.
    /// </summary>
    public void Dispose()
    {
        foreach (var item in Items)
            item.Dispose();
    }
}
