using System.Data;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The market data analysis grid and the scores of its cells, on histories saved in the local store.
/// </summary>
[Collection(nameof(Env))]
public class MarketDataAnalysisTests
{
    /// <summary>
    /// A grid of FX spots, one row per pair of the window's FX_Spot market data "FX", read from the market.
    /// </summary>
    public sealed class FxSpotGrid(MarketDataAnalysisViewModel parent) : MDAnalysisViewModel<FxSpotGrid.Row>(parent)
    {
        public sealed class Row
        {
            public string Pair { get; init; } = string.Empty;
            public double Spot { get; init; }
        }

        static readonly MarketDataId Fx = new(eMarketDataType.FX_Spot, "FX");

        protected override void BuildRows(DataTable dt)
        {
            foreach (var row in ActiveMarketDef.GetMarket().GetRawMarketData(Fx).Data.Tables[0].Rows)
                CreateRow(dt, row.Field<string>("Pair"));
        }

        public override IEnumerable<MarketDataId> GetRequiredMarketData(Market market) => [Fx];

        public override Row CalculateRow(object row, Market market, PricingParams pricingParams, object tableParam) =>
            new() { Pair = (string)row, Spot = market.GetRawMarketData(Fx).Data.Tables[0].Rows.Single(r => r.Field<string>("Pair") == (string)row).Field<double>("Spot") };
    }

    /// <summary>
    /// A local store whose root set holds EURUSD's spot (and GBPUSD's when given) on each of the dates (the
    /// last is the market date), and whose child set, the window's, holds today's spots; the window's grid
    /// calculated.
    /// </summary>
    static FxSpotGrid OpenGrid(string name, DateTime[] dates, double[] spots, double todayInRoot, double[]? gbpSpots = null)
    {
        var service = new DataService(eDataSource.Local);
        Env.DataService = service;
        DataProvider.Provider = service;
        MELVIFENMarketDataSet root = new() { Set_ = name + "ROOT", Parent = name + "ROOT" }, eod = new() { Set_ = name + "EOD", Parent = name + "ROOT" };
        service.SaveData([root, eod]);
        MELVIFENMarketData Spot(MELVIFENMarketDataSet set, DateTime date, double spot, int i) =>
            new() { Set_ = set.Set_, Date = date, Type = eMarketDataType.FX_Spot, Name = "FX", CCY = "XCCY",
                Data = FormattableString.Invariant($"Table;FX_Spot|Pair;Spot|EURUSD;{spot}") + (gbpSpots is null ? "" : FormattableString.Invariant($"|GBPUSD;{gbpSpots[i]}")) };
        service.SaveData(dates.Select((d, i) => Spot(root, d, i == dates.Length - 1 ? todayInRoot : spots[i], i))
            .Append(Spot(eod, dates[^1], spots[^1], dates.Length - 1)).ToArray());

        var mda = new MarketDataAnalysisViewModel(new MainViewModel(false));
        mda.MarketDef.Set.Value = eod;
        mda.MarketDef.MarketDate.Value = new Tenor(dates[^1]);
        var grid = new FxSpotGrid(mda);
        grid.Refresh();
        return grid;
    }

    /// <summary>
    /// The business days (weekends skipped) up to the last, count of them.
    /// </summary>
    static DateTime[] BusinessDays(DateTime last, int count)
    {
        var dates = new List<DateTime> { last };
        while (dates.Count < count)
            dates.Insert(0, Calendar.WE.GetPreviousBusinessDay(dates[0]));
        return [.. dates];
    }

    [Fact]
    public void RSI_and_Williams_R_score_a_cell_on_its_history_with_today_read_in_the_windows_set()
    {
        // 14 business days (RSI reads 3 + 10 days before today): flat at 1.10, then +0.04, -0.02, +0.01 (today's 1.13 is in the window's set,
        // the root holding 1.50 that day).
        var dates = BusinessDays(new DateTime(2026, 3, 20), 14);
        double[] spots = [1.10, 1.10, 1.10, 1.10, 1.10, 1.10, 1.10, 1.10, 1.10, 1.10, 1.10, 1.14, 1.12, 1.13];
        var grid = OpenGrid("RSI", dates, spots, 1.50);
        var cell = grid.Grid!.Rows[0].GetField<DataItem>(1);
        Assert.Equal(1.13, cell.Value);

        // RSI over 3 days: EMA factor 2/(3+1) = 0.5, seeded with the first move.
        // Up moves ...0, 0.04, 0, 0.01: EMA 0.02, 0.01, 0.01. Down moves ...0, 0, 0.02, 0: EMA 0, 0.01, 0.005.
        // RSI = 100 * 0.01 / (0.01 + 0.005) = 66.67, between the buy level 30 and the sell level 70.
        var rsi = new RSIViewModel(grid);
        rsi.NbDays.Value = 3;
        rsi.PreCalculate();
        var score = rsi.CalculateRelativeValue(cell);
        Assert.Equal(200.0 / 3, score, 9);
        Assert.Equal(0, rsi.GetBuySell(score));

        // Williams %R over the last 3 + 1 days (1.10, 1.14, 1.12, 1.13): 100 * (1.14 - 1.13) / (1.14 - 1.10) = 25.
        var williams = new WilliamsRViewModel(grid);
        williams.NbDays.Value = 3;
        williams.PreCalculate();
        Assert.Equal(25, williams.CalculateRelativeValue(cell), 9);

        // In the grid's value analysis, each calculated cell gets both scores; 25 is below a Williams %R buy level of 30.
        williams.BuyLevel.Value = 30;
        grid.ValueAnalysis.Items.Add(rsi);
        grid.ValueAnalysis.Items.Add(williams);
        grid.Refresh();
        var scores = grid.Grid!.Rows[0].GetField<DataItem>(1).RelativeValues;
        Assert.Equal([(Math.Round(200.0 / 3, 9), 0.0), (25, -1)], scores.Select(s => (Math.Round(s.RelativeValue, 9), s.BuySell)));
    }

    [Fact]
    public void A_historical_relative_value_ranks_today_among_the_month_ends_of_a_year_and_a_range_with_no_data_fails()
    {
        // The month ends (weekends skipped) of the year back from Friday 20 March 2026, then that day.
        DateTime[] dates = [new(2025, 3, 31), new(2025, 4, 30), new(2025, 5, 30), new(2025, 6, 30), new(2025, 7, 31), new(2025, 8, 29),
            new(2025, 9, 30), new(2025, 10, 31), new(2025, 11, 28), new(2025, 12, 31), new(2026, 1, 30), new(2026, 2, 27), new(2026, 3, 20)];
        double[] spots = [1.12, 1.01, 1.11, 1.03, 1.10, 1.02, 1.09, 1.04, 1.08, 1.05, 1.07, 1.06, 1.035];
        var grid = OpenGrid("RV", dates, spots, 1.50);
        var cell = grid.Grid!.Rows[0].GetField<DataItem>(1);

        var relativeValue = new HistoricalRelativeValueViewModel(grid);
        Assert.Equal(dates, relativeValue.DateRange.GetPeriodDates());
        relativeValue.PreCalculate();
        // 1.035 comes after 1.01, 1.02 and 1.03 among the 13 values: (3 + 0.5) / 13.
        var score = relativeValue.CalculateRelativeValue(cell);
        Assert.Equal(3.5 / 13, score, 12);
        Assert.Equal(0, relativeValue.GetBuySell(score));

        // Weekly, the range's Fridays have no data.
        relativeValue.DateRange.Periodicity.Value = ePeriodicity.Weekly;
        relativeValue.PreCalculate();
        var error = Assert.Throws<KeyNotFoundException>(() => relativeValue.CalculateRelativeValue(cell));
        Assert.Equal("RVROOT, 2025-03-21: no FX_Spot:FX", error.Message);
    }

    sealed class HistoryChart(MarketDataAnalysisViewModel parent) : TimeSeriesViewModelBase(parent);

    sealed class ScatterChart(MarketDataAnalysisViewModel parent) : ChartViewModel<double>(parent);

    [Fact]
    public void A_chart_takes_the_dates_of_its_range_as_a_part_of_it_is_edited()
    {
        var grid = OpenGrid("DR", BusinessDays(new DateTime(2026, 3, 20), 2), [1.10, 1.11], 1.11);
        var chart = new DealTimeSeriesViewModel(grid.Parent_);
        Assert.Equal(14, chart.Inputs.Count);

        // Three months back, at month ends, then at year ends: the range's first date, its period ends and the market date.
        chart.DateRange.Tenor.Value = new Period(-3, ePeriod.M);
        Assert.Equal([new DateTime(2025, 12, 22), new DateTime(2025, 12, 31), new DateTime(2026, 1, 30), new DateTime(2026, 2, 27), new DateTime(2026, 3, 20)], chart.Inputs);
        chart.DateRange.Periodicity.Value = ePeriodicity.Annual;
        Assert.Equal([new DateTime(2025, 12, 22), new DateTime(2025, 12, 31), new DateTime(2026, 3, 20)], chart.Inputs);
    }

    [Fact]
    public void A_time_series_chart_draws_two_cells_over_a_week_and_a_scatter_line_one_against_the_other()
    {
        var dates = BusinessDays(new DateTime(2026, 3, 20), 5);
        double[] eur = [1.10, 1.11, 1.12, 1.13, 1.14], gbp = [1.30, 1.28, 1.29, 1.27, 1.26];
        var grid = OpenGrid("TS", dates, eur, 1.50, gbp);
        var cells = grid.Grid!.Rows.Cast<DataRow>().Select(r => r.GetField<DataItem>(1)).ToArray();
        Assert.Equal(["EURUSD", "GBPUSD"], cells.Select(c => c.Row[0]));

        // The week back from Friday 20 March 2026, in the window's set (today's EURUSD from it, not the root).
        var chart = new HistoryChart(grid.Parent_);
        chart.DateRange.Tenor.Value = new Period(-4, ePeriod.D);
        chart.AddLine(new AnalysisLineViewModel(cells[0], chart));
        chart.AddLine(new AnalysisLineViewModel(cells[1], chart));
        chart.Calculate();
        Assert.Equal(dates, chart.Inputs);
        var table = chart.ToDataTable();
        Assert.Equal(["X", "EURUSD Spot", "GBPUSD Spot"], table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal(dates.Select((d, i) => new object[] { d, eur[i], gbp[i] }), table.Rows.Cast<DataRow>().Select(r => r.ItemArray));

        var scatter = new ScatterChart(grid.Parent_);
        var points = dates.ToDictionary(d => ((LineViewModel<DateTime>)chart.Items[0]).Points[d], d => ((LineViewModel<DateTime>)chart.Items[1]).Points[d]);
        scatter.AddLine(new ScatterLineViewModel<double>(points, "GBPUSD vs EURUSD", scatter));
        Assert.Equal(eur.Zip(gbp).Select(p => new object[] { p.First, p.Second }), scatter.ToDataTable().Rows.Cast<DataRow>().Select(r => r.ItemArray));
        Assert.Equal("Red", scatter.GetNextColor());
    }

    [Fact]
    public void Outliers_are_found_in_a_series_with_one_spike()
    {
        // 30 business days of EURUSD moving 1.100, 1.101, 1.102, 1.100..., but for a spike to 1.20 on the 26th.
        var dates = BusinessDays(new DateTime(2026, 3, 20), 30);
        var spots = dates.Select((d, i) => i == 25 ? 1.20 : 1.100 + 0.001 * (i % 3)).ToArray();
        var grid = OpenGrid("OUT", dates, spots, spots[^1]);

        var detect = new DetectOutliersViewModel(grid.Parent_);
        detect.DateRange.Tenor.Value = new Period(-60, ePeriod.D);
        detect.Type.Value = eMarketDataType.FX_Spot;
        detect.Detect();

        // Against the 20 values before it (mean 1.101, standard deviation 0.00084), the spike is 118 deviations
        // away; the days after it, whose windows hold the spike, are not outliers.
        var outlier = Assert.Single(detect.Items);
        Assert.Equal((new MarketDataId(eMarketDataType.FX_Spot, "FX"), dates[25], "FX_Spot", "EURUSD", "Spot", 1.20),
            (outlier.Id, outlier.Date, outlier.Table, outlier.Row, outlier.Column, outlier.Value));
        Assert.True(outlier.NbStdDev > 100);
    }

    /// <summary>
    /// The spot swap rates of the curve "EUR" of zero rates (continuous, 365 days a year) at 1, 2 and 3 years,
    /// on 20 March 2026.
    /// </summary>
    internal static SpotSwapRatesViewModel OpenSwapGrid(string name, double r1, double r2, double r3)
    {
        var service = new DataService(eDataSource.Local);
        Env.DataService = service;
        DataProvider.Provider = service;
        var day = new DateTime(2026, 3, 20);
        MELVIFENMarketDataSet root = new() { Set_ = name, Parent = name };
        service.SaveData([root]);
        service.SaveData([new MELVIFENMarketData { Set_ = name, Date = day, Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR",
            Data = FormattableString.Invariant($"Table;Curve|Tenor;Rate|1Y;{r1}|2Y;{r2}|3Y;{r3}") }]);
        var mda = new MarketDataAnalysisViewModel(new MainViewModel(false));
        mda.MarketDef.Set.Value = root;
        mda.MarketDef.MarketDate.Value = new Tenor(day);
        var grid = new SpotSwapRatesViewModel(mda);
        grid.Refresh();
        return grid;
    }

    [Fact]
    public void Carry_and_roll_down_of_a_swap_rate_curve_over_a_year()
    {
        var grid = OpenSwapGrid("SW", 0.02, 0.03, 0.04);
        var rows = grid.Grid!.Rows.Cast<DataRow>().ToArray();
        Assert.Equal(["1Y", "2Y", "3Y"], rows.Select(r => r[0]));

        // 20 March 2026, 2027, 2028 (after 29 February) and 2029 are 365, 731 and 1096 days apart.
        double df1 = Math.Exp(-0.02 * 365 / 365), df2 = Math.Exp(-0.03 * 731 / 365), df3 = Math.Exp(-0.04 * 1096 / 365);
        double s1 = (1 - df1) / df1, s2 = (1 - df2) / (df1 + 366.0 / 365 * df2), f12 = (df1 - df3) / (366.0 / 365 * df2 + df3);
        Assert.Equal(Math.Round(s1, 6), rows[0].GetField<DataItem>(1).Value);

        var cell = rows[1].GetField<DataItem>(1);
        var carry = new CarrySwapViewModel(grid);
        carry.PreCalculate();
        Assert.Equal(s2 - f12, carry.CalculateRelativeValue(cell), 12);
        var rollDown = new RollDownSwapViewModel(grid);
        rollDown.PreCalculate();
        Assert.Equal(s2 - s1, rollDown.CalculateRelativeValue(cell), 12);
        Assert.Equal(SpotSwapRatesViewModel.eOutputType.Rate, grid.OutputType.Value);
    }

    /// <summary>
    /// A grid of EURUSD forwards, one row per date: the market's spot plus 0.0001 a day from its pricing date.
    /// </summary>
    public sealed class ForwardGrid(MarketDataAnalysisViewModel parent) : MDAnalysisViewModel<ForwardGrid.Row>(parent)
    {
        public sealed class Row
        {
            public DateTime Date { get; init; }
            public double Forward { get; init; }
        }

        static readonly MarketDataId Fx = new(eMarketDataType.FX_Spot, "FX");

        protected override void BuildRows(DataTable dt) => CreateRow(dt, new DateTime(2026, 6, 30));

        public override IEnumerable<MarketDataId> GetRequiredMarketData(Market market) => [Fx];

        public override Row CalculateRow(object row, Market market, PricingParams pricingParams, object tableParam) =>
            new() { Date = (DateTime)row, Forward = market.GetRawMarketData(Fx).Data.Tables[0].Rows[0].Field<double>("Spot") + 0.0001 * ((DateTime)row - market.PricingDate).Days };
    }

    [Fact]
    public void A_historical_forward_chart_draws_a_grid_columns_forwards_as_they_stood_on_each_past_date()
    {
        var service = new DataService(eDataSource.Local);
        Env.DataService = service;
        DataProvider.Provider = service;
        MELVIFENMarketDataSet root = new() { Set_ = "HFROOT", Parent = "HFROOT" };
        service.SaveData([root]);
        var mda = new MarketDataAnalysisViewModel(new MainViewModel(false));
        mda.MarketDef.Set.Value = root;
        mda.MarketDef.MarketDate.Value = new Tenor(new DateTime(2026, 3, 20));
        // The 3 months back from Friday 20 March 2026 start on Monday 22 December; their month ends follow.
        DateTime[] histDates = [new(2025, 12, 22), new(2025, 12, 31), new(2026, 1, 30), new(2026, 2, 27), new(2026, 3, 20)];
        service.SaveData(histDates.Select((d, i) => new MELVIFENMarketData { Set_ = "HFROOT", Date = d, Type = eMarketDataType.FX_Spot, Name = "FX", CCY = "XCCY",
            Data = FormattableString.Invariant($"Table;FX_Spot|Pair;Spot|EURUSD;{1.10 + 0.01 * i}") }).ToArray());
        var grid = new ForwardGrid(mda);
        grid.Refresh();
        mda.AddChild(grid);

        // Created from the window's list, the chart offers the grid's columns and draws the one chosen.
        mda.AddChildCommand.ExecuteSync(mda.Screens.SelectMany(g => g).Single(n => Equals(n.Tag, typeof(HistoricalForwardChartViewModel))));
        var chart = Assert.IsType<HistoricalForwardChartViewModel>(mda.Children[^1]);
        Assert.Equal(["Forward"], chart.Column.Values!.Cast<string>());
        chart.Column.Value = "Forward";
        chart.Calculate();
        Assert.Equal(histDates, chart.Items.Select(l => ((HistoricalForwardLineViewModel)l).Date));
        // The forwards run from the market date to 20 March 2028 through the month ends between.
        Assert.Equal(26, chart.Inputs.Count);
        Assert.Equal((new DateTime(2026, 3, 20), new DateTime(2026, 3, 31), new DateTime(2028, 3, 20)), (chart.Inputs[0], chart.Inputs[1], chart.Inputs[^1]));
        // As of 30 January 2026 (spot 1.12), the forward of 31 March 2026, 60 days on: 1.12 + 0.006.
        Assert.Equal(1.126, ((HistoricalForwardLineViewModel)chart.Items[2]).Points[new DateTime(2026, 3, 31)], 12);
        Assert.Equal("30-Jan-2026", chart.Items[2].ToString());
    }

    [Fact]
    public void Curve_smoothing_scores_a_swap_rate_by_its_move_on_the_smoothed_curve()
    {
        // Zero rates 2%, 4%, 3%: smoothed (parameter 1) they become y - D's, with s = Dy / (1 + 6) and
        // Dy = 0.02 - 2 x 0.04 + 0.03 = -0.03: 2% + 0.03 / 7 at 1 year.
        var grid = OpenSwapGrid("SM", 0.02, 0.04, 0.03);
        var cell = grid.Grid!.Rows[0].GetField<DataItem>(1);
        var smoothing = new CurveSmoothingViewModel(grid);
        smoothing.PreCalculate();
        // The 1 year swap rate is e^r - 1 on a zero rate r.
        Assert.Equal(Math.Exp(0.02 + 0.03 / 7) - Math.Exp(0.02), smoothing.CalculateRelativeValue(cell), 12);
    }
}
