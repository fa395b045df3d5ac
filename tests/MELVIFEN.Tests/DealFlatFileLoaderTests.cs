using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// Deals read from a flat file, headless, on the deal tests' local store.
/// </summary>
[Collection("DataProvider")]
public class DealFlatFileLoaderTests
{
    [Fact]
    public void A_flat_file_gives_a_deal_a_line_and_reports_its_bad_line()
    {
        var main = DealViewModelTests.Start();
        var file = Path.Combine(Path.GetTempPath(), $"deals-{Guid.NewGuid():N}.csv");
        File.WriteAllLines(file, [
            "Taxonomy;Currency;Notional;StartDate;Book",
            "Cash;EUR;250000;2026-12-03;FLAT",
            "Cash;EUR;1000;2026-13-03;FLAT",
            "",
            "Cash;USD;-1000;2026-12-04;FLAT"]);
        var screen = new AddDealsFromFlatFileViewModel(new PortfolioViewModel(main));
        screen.Files.SetValue(file);

        screen.RunCommand.ExecuteSync();
        screen.Items.SetSelection(screen.Items);
        var deals = screen.GetDeals().ToArray();
        File.Delete(file);

        var error = Assert.Single(screen.StatusItems);
        Assert.Equal(eSeverity.Error, error.Severity);
        Assert.StartsWith($"{Path.GetFileName(file)} line 3: '2026-13-03'", error.Message);
        Assert.Equal([("EUR", 250000m, "FLAT"), ("USD", -1000m, "FLAT")], deals.Select(d => (d.Main_CCY, d.Notional, d.Book!)));
    }
}
