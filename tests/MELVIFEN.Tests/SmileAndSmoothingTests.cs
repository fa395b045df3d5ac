using System.Data;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The smile chart's lines and the smoothing scores, on market data saved in the local store.
/// </summary>
[Collection(nameof(Env))]
public class SmileAndSmoothingTests
{
    static readonly DateTime Day = new(2026, 3, 20);

    /// <summary>
    /// A local store with the euro and its 3M IBOR, their flat 3% curve and a 20% swaption volatility for 1 year
    /// into 1 year on Day; a market data analysis window on it.
    /// </summary>
    internal static MarketDataAnalysisViewModel OpenWindow(string name)
    {
        TestCalendars.Install();
        var service = new DataService(eDataSource.Local);
        Env.DataService = service;
        DataProvider.Provider = service;
        service.SaveData([
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Currencies), Name = "CurrencyDefaults", Data =
                "Code;Calendar;Deliverability;Offshore;HasCurve;HasVolatility;IsPreciousMetal|EUR;TARGET;Deliverable;;true;true;false" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Rates", Data =
                "Name;Ccy;Type;Tenor;Calendar;FixingCalendar;FixingGap;FamilyName;IsRegular;HasCurve;BloombergTicker|EURIBOR3M;EUR;IBOR;3M;TARGET;TARGET;2B;EURIBOR;true;true;EUR003M" }]);
        MELVIFENMarketDataSet root = new() { Set_ = name, Parent = name };
        service.SaveData([root]);
        service.SaveData([
            new MELVIFENMarketData { Set_ = name, Date = Day, Type = eMarketDataType.Yield_Curve, Name = "EURIBOR3M", CCY = "EUR", Data = "Table;Zero|Tenor;Rate|1Y;0.03|30Y;0.03" },
            new MELVIFENMarketData { Set_ = name, Date = Day, Type = eMarketDataType.IR_Volatility, Name = "EUR", CCY = "EUR", Data = "Table;ATM|Tenor;_1Y|1Y;0.2" }]);
        var mda = new MarketDataAnalysisViewModel(new MainViewModel(false));
        mda.MarketDef.Set.Value = root;
        mda.MarketDef.MarketDate.Value = new Tenor(Day);
        return mda;
    }

    [Fact]
    public void A_smile_line_draws_the_swaption_smile_of_its_model_that_reprices_the_at_the_money_straddle()
    {
        var chart = new SmileChartViewModel(OpenWindow("SMILE"));
        chart.Inputs = [0.02, 0.03, 0.04];
        var logNormal = new SmileLineViewModel(Currency.EUR, Tenor.Parse("1Y"), Period.Parse("1Y"), eVolModel.LogNormal, eFormat.p2, chart);
        var normal = new SmileLineViewModel(Currency.EUR, Tenor.Parse("1Y"), Period.Parse("1Y"), eVolModel.Normal, eFormat.p2, chart);
        chart.AddLine(logNormal);
        chart.AddLine(normal);
        chart.Calculate();

        // Expiry Saturday 20 March 2027, on Monday 22nd (367 days); the swap pays once, 366 days later, on the
        // flat 3% curve: its forward is (e^(0.03 x 366/365) - 1) / (366/365).
        double t = 367 / 365.0, tau = 366 / 365.0, forward = (Math.Exp(0.03 * tau) - 1) / tau;
        Assert.Equal(forward, logNormal.MainPoints.Keys.Single(), 12);
        // The lognormal model's smile is flat at the quoted 20%; the normal one's meets it at the money only.
        Assert.All(logNormal.Points.Values, v => Assert.Equal(0.2, v, 5));
        Assert.Equal(0.2, normal.MainPoints.Values.Single(), 5);
        Assert.True(normal.Points[0.02] > 0.2 && normal.Points[0.04] < 0.2);

        // The distribution at the forward: N(sigma sqrt(t) / 2) under the lognormal model.
        chart.Output.Value = eDistributionType.Distribution;
        chart.Calculate();
        Assert.Equal(MathNet.Numerics.Distributions.Normal.CDF(0, 1, 0.2 * Math.Sqrt(t) / 2), logNormal.MainPoints.Values.Single(), 5);
    }

    /// <summary>
    /// A grid of an equity volatility surface "SX5E": one row per expiry, its at-the-money volatility.
    /// </summary>
    public sealed class VolGrid(MarketDataAnalysisViewModel parent) : MDAnalysisViewModel<VolGrid.Row>(parent)
    {
        public sealed class Row
        {
            public string Expiry { get; init; } = string.Empty;
            public double Vol { get; init; }
        }

        static readonly MarketDataId Surface = new(eMarketDataType.EQ_Volatility, "SX5E");

        protected override void BuildRows(DataTable dt)
        {
            foreach (var row in ActiveMarketDef.GetMarket().GetRawMarketData(Surface).Data.Tables[0].Rows)
                CreateRow(dt, row.Field<string>(0));
        }

        public override IEnumerable<MarketDataId> GetRequiredMarketData(Market market) => [Surface];

        public override Row CalculateRow(object row, Market market, PricingParams pricingParams, object tableParam) =>
            new() { Expiry = (string)row, Vol = market.GetRawMarketData(Surface).Data.Tables[0].Rows.Single(r => r.Field<string>(0) == (string)row).Field<double>("ATM") };
    }

    [Fact]
    public void Local_vol_smoothing_scores_a_volatility_by_its_move_on_the_smoothed_surface()
    {
        var mda = OpenWindow("LVS");
        Env.DataService.SaveData([new MELVIFENMarketData { Set_ = "LVS", Date = Day, Type = eMarketDataType.EQ_Volatility, Name = "SX5E", CCY = "EUR",
            Data = "Table;Surface|Expiry;ATM|1Y;0.2|2Y;0.3|3Y;0.25" }]);
        var grid = new VolGrid(mda);
        grid.Refresh();
        var smoothing = new LocalVolSmoothingViewModel(grid);
        smoothing.PreCalculate();

        // Smoothed with 0.5: second difference Dy = 0.2 - 2 x 0.3 + 0.25 = -0.15, s = Dy / (1 + 6 x 0.5) = -0.0375,
        // z = y - 0.5 D's: the 2 year volatility moves by 2 x 0.5 x s, the 1 year one by -0.5 x s.
        Assert.Equal(-0.0375, smoothing.CalculateRelativeValue(grid.Grid!.Rows[1].GetField<DataItem>(1)), 12);
        Assert.Equal(0.01875, smoothing.CalculateRelativeValue(grid.Grid!.Rows[0].GetField<DataItem>(1)), 12);
    }

    [Fact]
    public void A_cells_tooltip_shows_its_value_under_each_measure_of_its_grid()
    {
        var mda = OpenWindow("TT");
        Env.DataService.SaveData([new MELVIFENMarketData { Set_ = "TT", Date = Day, Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR",
            Data = "Table;Curve|Tenor;Rate|1Y;0.02|2Y;0.03|3Y;0.04" }]);
        var grid = new SpotSwapRatesViewModel(mda);
        grid.Refresh();

        // The 2 year swap rate, its carry and roll-down over a year, as the carry test works them out.
        double df1 = Math.Exp(-0.02 * 365 / 365), df2 = Math.Exp(-0.03 * 731 / 365), df3 = Math.Exp(-0.04 * 1096 / 365);
        double s1 = (1 - df1) / df1, s2 = (1 - df2) / (df1 + 366.0 / 365 * df2), f12 = (df1 - df3) / (366.0 / 365 * df2 + df3);
        var table = grid.Grid!.Rows[1].GetField<DataItem>(1).ToolTip.Table;
        Assert.Equal(Enum.GetNames<SpotSwapRatesViewModel.eOutputType>(), table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        var values = table.Rows[0].ItemArray.Cast<double>().ToArray();
        Assert.Equal(s2, values[(int)SpotSwapRatesViewModel.eOutputType.Rate], 12);
        Assert.Equal(s2 - f12, values[(int)SpotSwapRatesViewModel.eOutputType.Carry], 12);
        Assert.Equal(s2 - s1, values[(int)SpotSwapRatesViewModel.eOutputType.Roll_Down], 12);
    }
}
