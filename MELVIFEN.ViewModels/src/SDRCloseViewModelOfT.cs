namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the trades of one product that the swap data repositories made public, read from their
/// reports (comma separated files, one trade a row, columns named as <see cref="eDTCC"/>): each row of the
/// product becomes an item, a row that cannot be read is reported with its file and row number. The trades
/// selected are the screen's deals.
/// </summary>
public class SDRCloseViewModel<T> : DockableViewModel, ISDRViewModel where T : SDR_Trade, new()
{
    /// <summary>
    /// A screen of the given contribution window.
    /// </summary>
    public SDRCloseViewModel(ContainerViewModel parent) : base(parent)
    {
        Parent_ = (ContributionViewModel)parent;
        MarketDef = new(parent.Context);
        Items = new(eAction.Remove, eBehaviour.AllowMultipleSelection, null, this);
        LoadCommand = CreateCommand(Load);
        CreateViewsCommand = CreateCommand(CreateViews, () => CanCreateViews && Items.Selection.Count != 0);
    }

    /// <summary>
    /// The asset class of the product; each product's screen gives its own.
    /// </summary>
    public virtual eAssetClass AssetClass => eAssetClass.Unknown;

    /// <inheritdoc/>
    public ContributionViewModel Parent_ { get; }

    /// <summary>
    /// The market the trades are looked at in.
    /// </summary>
    public MarketDefinitionViewModel MarketDef { get; }

    /// <inheritdoc/>
    public Market? Market => MarketDef.Set.Value is null ? null : MarketDef.GetMarket();

    /// <summary>
    /// The repositories whose reports the screen takes.
    /// </summary>
    [Property(Category = nameof(MELVIFEN.Data.Properties.Resources.SDR), Title = nameof(MELVIFEN.Data.Properties.Resources.SDRSource))]
    public BindableMulti<eSDR> Source { get; protected set; } = new(() => []);

    /// <summary>
    /// The reports read.
    /// </summary>
    [Property]
    public BindablePath Files { get; } = new(string.Empty, eFileExtension.CSV) { MultiSelect = true };

    /// <summary>
    /// The trades read, one a row.
    /// </summary>
    public Collection<T> Items { get; }

    /// <summary>
    /// Reads the reports into the items.
    /// </summary>
    [Command(Icon = eIcon.Play, CheckStatus = true, OpenLogOnError = true, ToolTip = "TT_LoadFiles")]
    public AsyncRelayCommand LoadCommand { get; }

    /// <summary>
    /// Opens the views of the selected trades.
    /// </summary>
    [Command(Icon = eIcon.Open)]
    public AsyncRelayCommand CreateViewsCommand { get; }

    /// <summary>
    /// Whether the selected trades can be opened as views.
    /// </summary>
    protected virtual bool CanCreateViews => true;

    /// <summary>
    /// Whether the selected trades are the screen's deals; when not, it provides none.
    /// </summary>
    protected virtual bool CanApplySelection => true;

    /// <summary>
    /// Opens the views of the selected trades: each as a deal in the main window.
    /// </summary>
    protected virtual void CreateViews() => SDR_Trade.CreateViews(Items.Selection, Parent_);

    /// <summary>
    /// Contributes the market data that the selected trades quote: none, unless the product's screen says how.
    /// </summary>
    protected virtual void Contribute() { }

    /// <inheritdoc/>
    public int NbDeals => CanApplySelection ? Items.Selection.Count : 0;

    /// <inheritdoc/>
    public Func<int, MELVIFENDeal>? DealFactory => i =>
    {
        var trade = Items.Selection[i];
        var dvm = trade.ToGenericDeal().ToDealViewModel(false, "MELVIFEN", null, Parent_.Context)
            ?? throw new InvalidOperationException($"Trade {trade.DisseminationId} ({trade.Product}) cannot be built");
        return dvm.ToMELVIFENDeal();
    };

    /// <inheritdoc/>
    public void PostProcess(int dealNumber, MELVIFENDeal deal)
    {
    }

    /// <inheritdoc/>
    public IEnumerable<MELVIFENDeal> GetDeals() => Enumerable.Range(0, NbDeals).Select(DealFactory!).ToArray();

    void Load()
    {
        StatusItems.Clear();
        var trades = new List<T>();
        foreach (var file in Files.GetFiles())
            trades.AddRange(Read(file));
        Items.Set(trades);
    }

    /// <summary>
    /// The trades of the product in a report; the header names the columns as eDTCC does, with blanks and
    /// dashes for underscores ("Leg 1 - Floating Rate Index").
    /// </summary>
    IEnumerable<T> Read(string file)
    {
        var lines = File.ReadAllLines(file);
        var columns = new Dictionary<eDTCC, int>();
        var header = lines.Length == 0 ? [] : SplitRow(lines[0]);
        for (int k = 0; k < header.Length; k++)
            if (Enum.TryParse<eDTCC>(header[k].Replace(' ', '_').Replace('-', '_'), true, out var column) && !int.TryParse(header[k], out _))
                columns.TryAdd(column, k);
        if (!columns.ContainsKey(eDTCC.Product_ID))
        {
            AddStatus(eSeverity.Error, $"{Path.GetFileName(file)}: no {eDTCC.Product_ID} column, not a repository report");
            yield break;
        }

        for (int r = 1; r < lines.Length; r++)
        {
            if (string.IsNullOrWhiteSpace(lines[r]))
                continue;
            var cells = SplitRow(lines[r]);
            string cell(eDTCC c) => columns.TryGetValue(c, out var k) && k < cells.Length ? cells[k] : string.Empty;
            var trade = new T();
            if (!trade.IsOfProduct(cell(eDTCC.Product_ID)))
                continue;
            try
            {
                trade.Read(cell);
            }
            catch (Exception ex) when (ex is FormatException or InconsistentUserInputException)
            {
                AddStatus(eSeverity.Error, $"{Path.GetFileName(file)}, row {r + 1}: {ex.Message}");
                continue;
            }
            yield return trade;
        }
    }

    /// <summary>
    /// The cells of a row, without their quotes; a quoted cell may hold commas and doubled quotes.
    /// </summary>
    static string[] SplitRow(string line)
    {
        var cells = new List<string>();
        var cell = new System.Text.StringBuilder();
        bool quoted = false;
        for (int i = 0; i < line.Length; i++)
        {
            var c = line[i];
            if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                cell.Append(line[++i]);
            else if (c == '"')
                quoted = !quoted;
            else if (c == ',' && !quoted)
            {
                cells.Add(cell.ToString().Trim());
                cell.Clear();
            }
            else
                cell.Append(c);
        }
        cells.Add(cell.ToString().Trim());
        return [.. cells];
    }
}
