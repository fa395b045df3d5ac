using System.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen that estimates the seasonality of an underlying (a factor a month) from the time series its
/// kind gives (its forwards, a month apart) and contributes it as its Seasonality market data: one row a
/// month, the month's mean log deviation from the series' trend, the factors summing to zero.
/// </summary>
public abstract class SeasonalityContributionViewModelBase : MarketDataViewModel
{
    /// <summary>
    /// A screen of the given contribution window on the seasonality of that underlying.
    /// </summary>
    protected SeasonalityContributionViewModelBase(ContributionViewModel parent, string name) : base(parent, new MarketDataId(eMarketDataType.Seasonality, name))
    {
        FirstDate = new(GetMarketDate);
        LastDate = new(() => GetMarketDate().AddYears(2));
        EstimateCommand = CreateCommand(Estimate, () => GetUnderlyings().Contains(Name));
    }

    /// <summary>
    /// The first date of the series.
    /// </summary>
    [Property]
    public BindableObject<DateTime> FirstDate { get; }

    /// <summary>
    /// The last date of the series.
    /// </summary>
    [Property]
    public BindableObject<DateTime> LastDate { get; }

    /// <summary>
    /// Estimates the factors from the series into the table, for the user to check and save.
    /// </summary>
    [Command(Icon = eIcon.Play, CheckStatus = true)]
    public AsyncRelayCommand EstimateCommand { get; }

    /// <summary>
    /// The underlyings of the kind that have a seasonality.
    /// </summary>
    protected abstract IReadOnlySet<string> GetUnderlyings();

    /// <summary>
    /// The series of the underlying between the dates: its values, nbFixingsPerYear a year, the first of
    /// month firstMonth; isIndexEOM when a value is that of the end of its month.
    /// </summary>
    protected abstract void GetTimeSeries(DateTime firstDate, DateTime lastDate, out int nbFixingsPerYear, out int firstMonth, out bool isIndexEOM, out double[] values);

    void Estimate()
    {
        GetTimeSeries(FirstDate.Value, LastDate.Value, out var nbFixingsPerYear, out var firstMonth, out _, out var values);
        if (values.Length <= nbFixingsPerYear || values.Any(v => v <= 0))
        {
            AddStatus(eSeverity.Error, $"{Name}: {values.Length} positive values, more than a year ({nbFixingsPerYear}) are needed");
            return;
        }

        // The trend: the mean change of the logs over a year, a step at a time; the factor of a month: the
        // mean of its detrended logs.
        var logs = values.Select(v => Math.Log(v)).ToArray();
        var slope = Enumerable.Range(0, logs.Length - nbFixingsPerYear).Average(i => logs[i + nbFixingsPerYear] - logs[i]) / nbFixingsPerYear;
        var byMonth = Enumerable.Range(0, logs.Length)
            .GroupBy(i => (firstMonth - 1 + i * 12 / nbFixingsPerYear) % 12 + 1, i => logs[i] - slope * i)
            .ToDictionary(g => g.Key, g => g.Average());
        var mean = byMonth.Values.Average();

        var table = new DataTable(nameof(eMarketDataType.Seasonality));
        table.Columns.Add("Month", typeof(string));
        table.Columns.Add("Value", typeof(double));
        foreach (var (month, factor) in byMonth.OrderBy(p => p.Key))
            table.Rows.Add(((eMonth)month).ToString(), Math.Round(factor - mean, 8));
        Data.Tables.Clear();
        Data.Tables.Add(table);
        OnPropertyChanged(nameof(Data));
        NotifyViewRefreshed();
    }
}
