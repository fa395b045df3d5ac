using System.Xml.Linq;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using static MELVIFEN.Tests.ContributionScreensTests;

namespace MELVIFEN.Tests;

/// <summary>
/// The contribution window's screens, headless on the local store: a market data's screen chosen from the
/// window's list for a market data of its market, opened on that market, saved with the window and read back with its
/// rows; the empty screens not offered.
/// </summary>
[Collection(nameof(Env))]
public class ContributionWindowTests
{
    [Fact]
    public void A_yield_curve_screen_opened_for_a_curve_of_the_windows_market_is_saved_with_the_window_and_read_back_with_its_rows()
    {
        var window = Window(new MELVIFENMarketData { Set_ = "ROOT", Date = Day, Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR", Data = "Table;Curve|Instrument;Tenor;Rate|MM;1M;0.02|SW;2Y;0.025" });
        OnEod(window, window.Context.MarketDef);

        var node = Assert.Single(window.Screens.SelectMany(g => g), n => n.Tag is (Type type, _) && type == typeof(YieldCurveContribViewModel));
        Assert.Equal((nameof(eViewModelCategory.RealTimeContribution), $"{nameof(YieldCurveContribViewModel)} EUR"), (node.Type, node.Name));
        window.AddChildCommand.ExecuteSync(node);
        var curve = Assert.IsType<YieldCurveContribViewModel>(Assert.Single(window.Children));
        var rows = curve.Items.Select(i => (i.Instrument, i.Tenor, i.Value.Value)).ToArray();
        Assert.Equal([("MM", "1M", 0.02m), ("SW", "2Y", 0.025m)], rows);
        var file = Path.GetTempFileName();
        new XElement(nameof(ContributionViewModel), window.Serialize("ViewModel", eSerializationLevel.Content | eSerializationLevel.Layout)).Save(file);
        window.Context.CreateViewFromFile(file, newOne: false);
        File.Delete(file);

        var back = Assert.IsType<YieldCurveContribViewModel>(Assert.Single(Assert.IsType<ContributionViewModel>(Assert.Single(window.Context.Containers)).Children));
        Assert.Equal((new MarketDataId(eMarketDataType.Yield_Curve, "EUR"), curve.Id), (back.MarketDataId, back.Id));
        Assert.Equal(rows, back.Items.Select(i => (i.Instrument, i.Tenor, i.Value.Value)));
    }

    [Fact]
    public void The_screens_that_do_nothing_are_not_offered()
    {
        var offered = Window().Screens.SelectMany(g => g).Select(n => n.Tag).ToArray();

        Assert.Contains(typeof(ContributionDashboardViewModel), offered);
        Assert.Empty(offered.Intersect([typeof(CDSRatingCalibrationViewModel), typeof(CDSProxyCalibrationViewModel), typeof(AssetVolCalibrationViewModel),
            typeof(ModelCorrelCalibrationViewModel), typeof(MarketDataBulkOperationsViewModel)]));
    }
}
