using MELVIFEN.Data;

namespace MELVIFEN.Tests;

/// <summary>
/// A market's data read through Env.DataService from the local store.
/// </summary>
[Collection(nameof(Env))]
public class MarketTests
{
    [Fact]
    public void A_market_reads_its_sets_data_and_what_it_inherits_from_the_parent_set()
    {
        var previous = Env.DataService;
        using DataService service = new(eDataSource.Local);
        Env.DataService = service;
        try
        {
            var day = new DateTime(2026, 3, 2);
            service.SaveData([new MELVIFENMarketDataSet { Set_ = "ROOT", Parent = "ROOT" }, new MELVIFENMarketDataSet { Set_ = "EOD", Parent = "ROOT" }]);
            service.SaveData([
                new MELVIFENMarketData { Set_ = "ROOT", Date = day, Type = eMarketDataType.IR_Volatility, Name = "EUR", CCY = "EUR", Data = "Table;ATM|Tenor;_1Y;_2Y|1Y;0.2;0.25|Table;Params|Name;Value|Model;0" },
                new MELVIFENMarketData { Set_ = "ROOT", Date = day, Type = eMarketDataType.FX_Spot, Name = "FX", CCY = "XCCY", Data = "Table;FX_Spot|Pair;Spot|EURUSD;1.05" },
                new MELVIFENMarketData { Set_ = "EOD", Date = day, Type = eMarketDataType.FX_Spot, Name = "FX", CCY = "XCCY", Data = "Table;FX_Spot|Pair;Spot|EURUSD;1.1" }]);

            var market = MarketFactory.GetMarket(new MELVIFENMarketDataSet { Set_ = "EOD" }, day);
            var vol = market.GetRawMarketData(new MarketDataId(eMarketDataType.IR_Volatility, "EUR"));
            var fx = market.GetRawMarketData(new MarketDataId(eMarketDataType.FX_Spot, "FX"));

            Assert.Equal(["ATM", "Params"], vol.Data.Tables.Select(t => t.Name));
            Assert.Equal(0.25, vol.Data.Tables[0].Rows[0].Field<double>("_2Y"));
            Assert.Equal(1.1, fx.Data.Tables[0].Rows[0].Field<double>("Spot"));
            Assert.Equal(market.Id, vol.MarketId);
            Assert.Same(market, MarketFactory.GetMarket(new MarketId(new MELVIFENMarketDataSet { Set_ = "EOD" }, day)));
            Assert.Equal(2, market.GetAllRawMarketData().Count());
            Assert.Throws<KeyNotFoundException>(() => market.GetRawMarketData(new MarketDataId(eMarketDataType.Yield_Curve, "EUR")));
        }
        finally
        {
            Env.DataService = previous;
        }
    }
}
