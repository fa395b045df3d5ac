namespace MELVIFEN.ViewModels;

/// <summary>
/// A row of a contributed curve: an instrument, its tenor and its quote, with the live feed of that quote.
/// </summary>
public abstract class CurveContribItem : GenericContribItem
{
    LiveFeedViewModel? _feed;

    /// <summary>
    /// The row's pillar as its curve's definition builds it, null until it is built.
    /// </summary>
    protected (eInstrument Instrument, DateTime Maturity, double Quote)? _instrument;

    /// <summary>
    /// Creates a row with default values.
    /// </summary>
    protected CurveContribItem(IGenericContribViewModel parent) : base(parent)
    {
        Value = new BindableNumeric<decimal>(format: Format);
        Value.ValueChanged += Value_ValueChanged;
    }

    /// <summary>
    /// Creates a row with the specified values.
    /// </summary>
    protected CurveContribItem(IGenericContribViewModel parent, eInstrument instr, string tenor, decimal rate) : this(parent)
    {
        Instrument = instr.ToString();
        Tenor = tenor;
        Value.Value = rate;
    }

    /// <summary>
    /// The format of the quote.
    /// </summary>
    protected abstract eFormat Format { get; }

    /// <summary>
    /// The format of a quote's move.
    /// </summary>
    protected abstract eFormat DiffFormat { get; }

    [Column]
    public string Instrument { get; set; } = string.Empty;

    [Column]
    public string Tenor { get; set; } = string.Empty;

    [Column]
    public BindableNumeric<decimal> Value { get; }

    /// <summary>
    /// The same row on another tenor.
    /// </summary>
    internal abstract CurveContribItem ChangeTenor(string newTenor, DateTime asOfDate);

    /// <summary>
    /// The provider's feed of the row's quote, null when it has none.
    /// </summary>
    protected abstract ILiveFeed? CreateLiveFeedInternal();

    /// <summary>
    /// What makes the row wrong, null when nothing does.
    /// </summary>
    protected virtual string? Validate() => null;

    /// <inheritdoc/>
    public override string Error => Validate() ?? string.Empty;

    /// <inheritdoc/>
    protected override void Build(bool calculateValue)
    {
        _feed?.Dispose();
        _feed = CreateLiveFeedInternal() is { } feed ? new LiveFeedViewModel(feed) { Contributed = Value.Value } : null;
        UpdateLiveFeeds(calculateValue);
    }

    /// <inheritdoc/>
    public override IEnumerable<LiveFeedViewModel> GetFeeds() => _feed is null ? [] : [_feed];

    /// <summary>
    /// Takes the last quote of the feed as the row's value.
    /// </summary>
    public override void UpdateLast()
    {
        if (_feed?.Last is { } last)
            Value.Value = last;
    }

    /// <summary>
    /// The row's quote on each date of the range, as the set holds the curve, [instrument, tenor, quote].
    /// </summary>
    public override Task<Dictionary<DateTime, object[]>> GetHistoricalDataAsync(MELVIFENMarketDataSet set, DateTime startDate, DateTime endDate) => Task.Run(() =>
        Env.DataService.QueryMultiMarketDataRange(set, startDate, endDate, Calendar.NONE, [Parent.MarketDataId], eMarketDataInheritance.LookInAncestors)
            .Select(md => (md.Date, Row: md.Data.ToImmutableDataSet().Tables[0].Rows.FirstOrDefault(r => r.GetField<string>(0) == Instrument && r.GetField<string>(1) == Tenor)))
            .Where(d => d.Row is not null)
            .ToDictionary(d => d.Date, d => new object[] { Instrument, Tenor, d.Row!.GetField<double>(2) }));

    /// <summary>
    /// The row's quote on each date that the feed's history holds for its tickers, [instrument, tenor, quote].
    /// </summary>
    public override Dictionary<DateTime, object[]> GetHistoricalData(MELVIFENMarketDataSet set, DateTime startDate, DateTime endDate, IReadOnlyDictionary<FeedHistoryKey, double> data)
    {
        var tickers = GetTickers().ToHashSet();
        return data.Where(d => tickers.Contains(d.Key.Ticker) && d.Key.Date >= startDate && d.Key.Date <= endDate)
                   .ToDictionary(d => d.Key.Date, d => new object[] { Instrument, Tenor, d.Value });
    }

    /// <inheritdoc/>
    public override string ToSimpleString() => $"{Instrument} {Tenor}";
}
