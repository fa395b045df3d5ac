using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using static MELVIFEN.Tests.ContributionScreensTests;

namespace MELVIFEN.Tests;

/// <summary>
/// The credit curve, matrix and dashboard screens of the contribution window, headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class ContributionModelsTests
{
    /// <summary>
    /// No rate, inflation or commodity underlyings: a market data named after none of them has no currency of its own.
    /// </summary>
    static void NoUnderlyings() => Env.DataService.SaveData(new[] { "Rates", "Inflation", "Commodities" }.Select(name =>
        new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = name, Data = "Name;Ccy" }).ToArray());

    [Fact]
    public void A_credit_curve_is_edited_with_its_recovery_contributed_into_the_child_set_and_read_back_by_the_market()
    {
        var window = Window(new MELVIFENMarketData { Set_ = "ROOT", Date = Day, Type = eMarketDataType.Credit_Curve, Name = "ACME_SNR", CCY = "EUR",
            Data = "Table;Curve|Instrument;Tenor;Rate|CDS;1Y;0.005|CDS;5Y;0.012|Table;Params|Recovery;InstrumentType|0.4;CDS" });
        NoUnderlyings();
        var vm = new CreditCurveContribViewModel(window, "ACME_SNR");
        OnEod(vm, vm.MarketDef);
        Assert.Equal(["CDS 1Y", "CDS 5Y"], vm.Items.Select(i => i.ToSimpleString()));
        Assert.Equal(0.4m, vm.Recovery.Value);

        vm.Items[1].Value.Value = 0.015m;
        vm.Recovery.Value = 0.25m;
        vm.ContributeCommand.ExecuteSync();

        var eod = Env.DataService.QueryMarketData(vm.GetMarketId(), vm.MarketDataId, eMarketDataInheritance.None);
        Assert.Equal("Table;Curve|Instrument;Tenor;Rate|CDS;1Y;0.005|CDS;5Y;0.015|Table;Params|Recovery;InstrumentType|0.25;CDS", eod.Data);
        var curve = new Market(vm.GetMarketId()).GetCreditCurve("ACME_SNR");
        Assert.Equal((0.25, eInstrument.CDS), (curve.Recovery, curve.InstrumentType));
        var back = new CreditCurveContribViewModel(window, "ACME_SNR");
        OnEod(back, back.MarketDef);
        Assert.Equal([0.005m, 0.015m], back.Items.Select(i => i.Value.Value));
        Assert.Equal(0.25m, back.Recovery.Value);
    }

    [Fact]
    public void A_matrix_cell_is_edited_and_saved_with_the_other_tables_then_read_back_and_listed_on_the_dashboard()
    {
        var window = Window(new MELVIFENMarketData { Set_ = "ROOT", Date = Day, Type = eMarketDataType.EQ_Volatility, Name = "SX5E", CCY = "EUR",
            Data = "Table;Volatility|Expiry;90%;100%|1Y;0.25;0.2|2Y;0.24;0.21|Table;Params|Model;0" });
        NoUnderlyings();
        var vm = new AssetVolMatrixContribViewModel(window, new MarketDataId(eMarketDataType.EQ_Volatility, "SX5E"));
        OnEod(vm, vm.MarketDef);
        window.AddChild(vm);
        Assert.Equal(typeof(GridItem), vm.Matrix.Columns["100%"]!.DataType);

        ((GridItem)vm.Matrix.Rows[1]["100%"]).Value = 0.22m;
        vm.ContributeCommand.ExecuteSync();

        var eod = Env.DataService.QueryMarketData(vm.GetMarketId(), vm.MarketDataId, eMarketDataInheritance.None);
        Assert.Equal("Table;Volatility|Expiry;90%;100%|1Y;0.25;0.2|2Y;0.24;0.22|Table;Params|Model;0", eod.Data);
        Assert.Equal("EUR", eod.CCY);
        var back = new AssetVolMatrixContribViewModel(window, vm.MarketDataId);
        OnEod(back, back.MarketDef);
        Assert.Equal([0.2m, 0.22m], back.Matrix.Rows.Cast<System.Data.DataRow>().Select(r => ((GridItem)r["100%"]).Value));

        var dashboard = new ContributionDashboardViewModel(window);
        dashboard.RefreshCommand.ExecuteSync();
        var row = Assert.Single(dashboard.Items);
        Assert.Same(vm, row.Item);
        Assert.Equal(eod.Last_Update, row.LastContribution);
    }
}
