using MELVIFEN.Data;

namespace MELVIFEN.Tests;

/// <summary>
/// The local store's market data, read through a set's parent chain (eDataSource.Local).
/// </summary>
public class LocalMarketDataTests
{
    [Fact]
    public void QueryMarketData_looks_in_ancestors_and_past_dates_only_as_the_inheritance_says()
    {
        using DataService service = new(eDataSource.Local);
        var day = new DateTime(2026, 3, 2);
        var root = new MELVIFENMarketDataSet { Set_ = "ROOT", Parent = "ROOT" };
        var mid = new MELVIFENMarketDataSet { Set_ = "MID", Parent = "ROOT" };
        var leaf = new MELVIFENMarketDataSet { Set_ = "LEAF", Parent = "MID" };
        service.SaveData([root, mid, leaf]);
        service.SaveData([
            new MELVIFENMarketData { Set_ = "ROOT", Date = day, Type = eMarketDataType.FX_Spot, Name = "EURUSD", Data = "root" },
            new MELVIFENMarketData { Set_ = "MID", Date = day, Type = eMarketDataType.FX_Spot, Name = "EURUSD", Data = "mid" },
            new MELVIFENMarketData { Set_ = "ROOT", Date = day, Type = eMarketDataType.FX_Spot, Name = "USDJPY", Data = "root" }]);
        var eurusd = new MarketDataId(eMarketDataType.FX_Spot, "EURUSD");
        var usdjpy = new MarketDataId(eMarketDataType.FX_Spot, "USDJPY");
        var onDay = new MarketId(new MELVIFENMarketDataSet { Set_ = "LEAF" }, day);
        var dayAfter = onDay with { Date = day.AddDays(1) };

        Assert.Null(service.QueryMarketData(onDay, eurusd, eMarketDataInheritance.None));
        Assert.Equal("mid", service.QueryMarketData(onDay, eurusd, eMarketDataInheritance.LookInAncestors).Data);
        Assert.Equal("root", service.QueryMarketData(onDay, usdjpy, eMarketDataInheritance.LookInAncestors).Data);
        Assert.Null(service.QueryMarketData(dayAfter, eurusd, eMarketDataInheritance.LookInAncestors));
        Assert.Equal("mid", service.QueryMarketData(dayAfter, eurusd, eMarketDataInheritance.LookInAncestorsAndPastDates).Data);
        Assert.Equal([eurusd, usdjpy], service.QueryMarketDataList(onDay, null, true).OrderBy(id => id.Name));
        Assert.Empty(service.QueryMarketDataList(onDay, null, false));
    }
}
