using System.Data;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The analysis screens of the last files brought into the build: a portfolio line of a chart and
/// the IR vol smoothing score of the swaption straddle grid, on data saved in the local store.
/// </summary>
[Collection(nameof(Env))]
public class AnalysisLeftoversTests
{
    [Fact]
    public void A_portfolio_line_prices_on_each_date_the_deals_of_its_filter_live_at_that_date()
    {
        var main = DealViewModelTests.Start();
        var service = Env.DataService;
        var (today, weekAgo) = (DateTime.Today, DateTime.Today.AddDays(-7));
        service.SaveData([
            new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = weekAgo, Type = eMarketDataType.Yield_Curve, Name = "EURIBOR3M", CCY = "EUR", Data = "Table;Zero|Tenor;Rate|1Y;0.03|30Y;0.03" },
            new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = weekAgo, Type = eMarketDataType.Yield_Curve, Name = "ESTR", CCY = "EUR", Data = "Table;Zero|Tenor;Rate|1Y;0.02|30Y;0.02" }]);
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.Legs[1].Strike.SetValue(0.01m);
        swap.CalculateCommand.ExecuteSync();
        var deal = swap.ToMELVIFENDeal();
        (deal.Book, deal.Status, deal.ValidFrom, deal.ValidUntil) = ("B", eDealStatus.Live, today, today.AddYears(1));
        service.SaveDeal(deal);
        var other = swap.ToMELVIFENDeal();
        (other.Book, other.Status, other.ValidFrom, other.ValidUntil) = ("C", eDealStatus.Live, weekAgo, today.AddYears(1));
        service.SaveDeal(other);
        var mda = new MarketDataAnalysisViewModel(main);
        mda.MarketDef.Set.Value = service.GetAllData<MELVIFENMarketDataSet>().Single(s => s.Set_ == service.DefaultSuperSet);
        var chart = new DealTimeSeriesViewModel(mda) { Inputs = [weekAgo, today] };
        var line = new PtfBasedLineViewModel(chart);
        line.Source.Filter.Value = "[Book] = 'B'";
        chart.AddLine(line);

        chart.Calculate();

        // Book C's deal is left out; book B's is not yet live a week ago.
        Assert.Equal(0, line.Points[weekAgo]);
        Assert.Equal(swap.Price!.Value, line.Points[today], 6);
    }

    [Fact]
    public void IR_vol_smoothing_scores_a_swaption_volatility_by_its_move_when_the_surface_is_smoothed_down_its_expiries()
    {
        var mda = SmileAndSmoothingTests.OpenWindow("IRVS");
        Env.DataService.SaveData([new MELVIFENMarketData { Set_ = "IRVS", Date = new DateTime(2026, 3, 20), Type = eMarketDataType.IR_Volatility, Name = "EUR", CCY = "EUR",
            Data = "Table;ATM|Tenor;_1Y;_5Y|1Y;0.2;0.1|2Y;0.3;0.1|3Y;0.25;0.1" }]);
        var grid = new SwaptionStraddlesViewModel(mda);
        grid.Refresh();
        var smoothing = new IRVolSmoothingViewModel(grid);
        smoothing.Correlation.Value = 0.5;
        smoothing.PreCalculate();

        // A correlation of 0.5 smooths with the weight 0.5 / (1 - 0.5) = 1: second difference Dy = 0.2 - 2 x 0.3 + 0.25
        // = -0.15, s = Dy / (1 + 6 x 1), z = y - D's: the 2 year volatility moves by 2s, the 1 year one by -s; the
        // 5 year swaps' volatilities, flat, do not move.
        Assert.Equal(2 * -0.15 / 7, smoothing.CalculateRelativeValue(grid.Grid!.Rows[1].Field<DataItem>(nameof(SwaptionStraddlesViewModel.Row._1Y))!), 12);
        Assert.Equal(0.15 / 7, smoothing.CalculateRelativeValue(grid.Grid!.Rows[0].Field<DataItem>(nameof(SwaptionStraddlesViewModel.Row._1Y))!), 12);
        Assert.Equal(0, smoothing.CalculateRelativeValue(grid.Grid!.Rows[0].Field<DataItem>(nameof(SwaptionStraddlesViewModel.Row._5Y))!), 12);
    }
}
