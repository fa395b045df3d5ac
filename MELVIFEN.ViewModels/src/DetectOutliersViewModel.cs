namespace MELVIFEN.ViewModels;

/// <summary>
/// Finds the outliers in the history of the market data of a type in a set: each number of each market data
/// is read over the date range (in one query), and a value further than NbStdDev standard deviations from the
/// mean of the Window values before it is an outlier.
/// </summary>
[ViewModel(Title = "DetectOutliers")]
public sealed class DetectOutliersViewModel : DockableViewModel
{
    /// <summary>
    /// A value found out of line: where it is (market data, date, table, row and column) and how far.
    /// </summary>
    public sealed record Outlier(MarketDataId Id, DateTime Date, string Table, string Row, string Column, double Value, double Mean, double NbStdDev);

    public DetectOutliersViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Set = new BindableObject<MELVIFENMarketDataSet>(() => parent.MarketDef.Set.Value);
        DateRange = new DateRangeExtendedViewModel(this, eBackwardForward.Backward, () => Period.Minus1Y, ePeriodicity.Daily, () => parent.MarketDef.MarketDate.Date);
        Type = new BindableObject<eMarketDataType>(eMarketDataType.Yield_Curve);
        Window = new BindableNumeric<int>(20) { MinValue = 2 };
        NbStdDev = new BindableNumeric<double>(4, eFormat.N1) { MinValue = 0 };
        Items = new Collection<Outlier>(eAction.None, eBehaviour.None, null, this);
        DetectCommand = CreateCommand(Detect);
    }

    [Property(ToolTip = "MarketSet")]
    public BindableObject<MELVIFENMarketDataSet> Set { get; }

    [Property]
    public DateRangeExtendedViewModel DateRange { get; }

    /// <summary>
    /// The type of the market data looked into.
    /// </summary>
    [Property]
    public BindableObject<eMarketDataType> Type { get; }

    /// <summary>
    /// How many values before a value its mean and standard deviation are taken over.
    /// </summary>
    [Property]
    public BindableNumeric<int> Window { get; }

    /// <summary>
    /// How many standard deviations from the mean make an outlier.
    /// </summary>
    [Property]
    public BindableNumeric<double> NbStdDev { get; }

    /// <summary>
    /// The outliers found.
    /// </summary>
    public Collection<Outlier> Items { get; }

    [Command]
    public AsyncRelayCommand DetectCommand { get; }

    /// <summary>
    /// Reads the history of the set's market data of the type over the date range and lists their outliers.
    /// </summary>
    public void Detect()
    {
        var dates = DateRange.GetPeriodDates().ToArray();
        var ids = Env.DataService.QueryMarketDataList(new MarketId(Set.Value, dates[^1]), string.Empty, true).Where(id => id.Type == Type.Value).ToArray();
        var history = Env.DataService.QueryMultiMarketDataRange(Set.Value, dates[0], dates[^1], Calendar.WE, ids, eMarketDataInheritance.LookInAncestors);
        var series = new Dictionary<(MarketDataId Id, string Table, string Row, string Column), SortedList<DateTime, double>>();
        foreach (var md in history)
        {
            var raw = new RawMarketData(new MarketId(Set.Value, md.Date), md);
            foreach (var table in raw.Data.Tables)
                foreach (var row in table.Rows)
                    for (int j = 0; j < table.ColumnNames.Length; j++)
                        if (row[j] is double value)
                        {
                            var key = (raw.Id, table.Name, string.Join(" ", row.ItemArray.OfType<string>()), table.ColumnNames[j]);
                            if (!series.TryGetValue(key, out var points))
                                series[key] = points = [];
                            points[md.Date] = value;
                        }
        }

        var outliers = new List<Outlier>();
        int window = Window.Value;
        foreach (var (key, points) in series)
            for (int i = window; i < points.Count; i++)
            {
                var before = points.Values.Skip(i - window).Take(window).ToArray();
                var mean = before.Average();
                var stdDev = Math.Sqrt(before.Sum(v => (v - mean) * (v - mean)) / (window - 1));
                var distance = Math.Abs(points.Values[i] - mean);
                // A flat window makes any move an outlier.
                if (distance > NbStdDev.Value * stdDev)
                    outliers.Add(new Outlier(key.Id, points.Keys[i], key.Table, key.Row, key.Column, points.Values[i], mean, stdDev == 0 ? double.PositiveInfinity : distance / stdDev));
            }
        Items.Set(outliers.OrderBy(o => o.Id.ToString()).ThenBy(o => o.Date));
    }
}
