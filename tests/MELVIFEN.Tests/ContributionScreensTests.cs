using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The contribution screens, headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class ContributionScreensTests
{
    internal static readonly DateTime Day = new(2026, 3, 2);

    /// <summary>
    /// The local store as the data service, holding a ROOT set with an EOD child and the euro, as the data provider, and a contribution window on EOD.
    /// </summary>
    internal static ContributionViewModel Window(params MELVIFENMarketData[] data)
    {
        Env.DataService = new DataService(eDataSource.Local);
        Env.DataService.SaveData([new MELVIFENMarketDataSet { Set_ = "ROOT", Parent = "ROOT" }, new MELVIFENMarketDataSet { Set_ = "EOD", Parent = "ROOT" }]);
        Env.DataService.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Currencies), Name = "CurrencyDefaults", Data =
            "Code;Calendar;Deliverability;Offshore;HasCurve;HasVolatility;IsPreciousMetal|EUR;WE;Deliverable;;true;true;false" }]);
        Env.DataService.SaveData(data);
        DataProvider.Provider = Env.DataService;
        return new ContributionViewModel(new MainViewModel(false));
    }

    internal static T OnEod<T>(T vm, MarketDefinitionViewModel def)
    {
        def.Set.Value = Env.DataService.GetAllData<MELVIFENMarketDataSet>().Single(s => s.Set_ == "EOD");
        def.PricingDate.Value = new Tenor(Day);
        return vm;
    }

    [Fact]
    public void A_yield_curve_read_from_the_parent_set_is_edited_contributed_into_the_child_set_and_read_back()
    {
        var window = Window(new MELVIFENMarketData { Set_ = "ROOT", Date = Day, Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR", Data = "Table;Curve|Instrument;Tenor;Rate|MM;1M;0.02|SW;2Y;0.025" });
        var vm = new YieldCurveContribViewModel(window, "EUR");
        OnEod(vm, vm.MarketDef);
        Assert.Equal(["MM 1M", "SW 2Y"], vm.Items.Select(i => i.ToSimpleString()));

        vm.Items[1].Value.Value = 0.03m;
        vm.Items.AddCommand.ExecuteSync();
        vm.Items[2].Tenor = "5Y";
        vm.Items[2].Value.Value = 0.035m;
        vm.Items.SetSelection(vm.Items);
        vm.ContributeManuallyCommand.ExecuteSync();

        Assert.True(vm.HasBeenContributedManually);
        var eod = Env.DataService.QueryMarketData(vm.GetMarketId(), vm.MarketDataId, eMarketDataInheritance.None);
        Assert.Equal("Table;Curve|Instrument;Tenor;Rate|MM;1M;0.02|SW;2Y;0.03|SW;5Y;0.035", eod.Data);
        Assert.Equal("EUR", eod.CCY);
        var back = new YieldCurveContribViewModel(window, "EUR");
        OnEod(back, back.MarketDef);
        Assert.Equal([0.02m, 0.03m, 0.035m], back.Items.Select(i => i.Value.Value));
    }
}
