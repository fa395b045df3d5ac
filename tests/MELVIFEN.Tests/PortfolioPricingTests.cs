using MELVIFEN.Core.Utils;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The portfolio screens that price, headless: deals saved in the local store of the deal tests, priced
/// through the pricing stand-in in the market of the default set today.
/// </summary>
[Collection("DataProvider")]
public class PortfolioPricingTests
{
    [Fact]
    public void The_exposure_report_gives_each_deals_exposure_and_currency_risk_in_the_base_currency_long_and_short_by_book()
    {
        var main = DealViewModelTests.Start();
        var service = Env.DataService;
        service.SaveData([new MELVIFENMarketData { Set_ = service.DefaultSuperSet, Date = DateTime.Today, Type = eMarketDataType.FX_Spot, Name = "FX", CCY = "USD", Data = "Table;Spot|Name;Spot|EURUSD;1.25" }]);
        var swap = DealViewModel.Create(eDealType.Swap, main);
        swap.Legs[1].Notional.SetValue(1000000m);
        swap.Legs[1].Strike.SetValue(0.01m);
        swap.CalculateCommand.ExecuteSync();
        var deal = swap.ToMELVIFENDeal();
        (deal.Book, deal.AssetClass, deal.Status, deal.ValidUntil) = ("B", eAssetClass.IR, eDealStatus.Live, DateTime.Today.AddYears(1));
        service.SaveDeal(deal);
        service.SaveDeal(deal.Multiply(-1));
        var window = new PortfolioViewModel(main);
        var report = new OperaExposureViewModel(window);
        window.AddChild(report);

        report.BaseCurrency.Value = Currency.USD;
        report.Granularity.Value = eDealGranularity.Book;
        report.CalculateCommand.ExecuteSync();

        var pv = swap.Price!.Value * 1.25;
        Assert.Equal(4, report.Results__.Count());
        Assert.Contains(report.Results__, i => i.AssetClass == Opera.assetClass.SovereignInterestRate && i.Exposure == -1250000 && Math.Abs(i.MarketValue + pv) < 1e-6);
        var rates = Assert.Single(report.GlobalResults__, r => r.AssetClass == Opera.assetClass.SovereignInterestRate);
        Assert.Equal(("B", 1250000, -1250000, 2500000, 0), (rates.MELVIFENDeal.Book, rates.Long, rates.Short, rates.Gross, rates.Net));
        var fx = Assert.Single(report.GlobalResults__, r => r.AssetClass == Opera.assetClass.Currency);
        Assert.Equal(("EUR", 2 * Math.Abs(pv)), (fx.Ccy, fx.Gross), new ToleranceComparer());
    }

    [Fact]
    public void A_deals_risk_to_a_curve_moved_as_a_whole_is_the_sum_of_its_risks_to_each_rate()
    {
        var main = DealViewModelTests.Start();
        var deal = DealViewModel.Create(eDealType.Swap, main).ToMELVIFENDeal();
        (deal.Status, deal.ValidUntil) = (eDealStatus.Live, DateTime.Today.AddYears(1));
        Env.DataService.SaveDeal(deal);
        var window = new PortfolioViewModel(main);
        var risk = new RiskViewModel(window);
        window.AddChild(risk);

        risk.CalculateCommand.ExecuteSync();
        var byRate = risk.Results__.GroupBy(r => r.MarketDataItem.Name).ToDictionary(g => g.Key, g => g.Sum(r => r.Risk));
        risk.IsParallel.Value = true;
        risk.CalculateCommand.ExecuteSync();

        Assert.Equal(["ESTR", "EURIBOR3M"], byRate.Keys.Order());
        Assert.All(risk.Results__, r => Assert.Equal(byRate[r.MarketDataItem.Name], r.Risk, Math.Abs(r.Risk) * 0.01));
        Assert.Equal(2, risk.Results__.Count());
    }

    sealed class ToleranceComparer : IEqualityComparer<(string, double)>
    {
        public bool Equals((string, double) x, (string, double) y) => x.Item1 == y.Item1 && Math.Abs(x.Item2 - y.Item2) < 1e-6;
        public int GetHashCode((string, double) obj) => obj.Item1.GetHashCode();
    }
}
