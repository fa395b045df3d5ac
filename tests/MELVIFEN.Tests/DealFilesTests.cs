using ClosedXML.Excel;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// Deal screens fed from outside (issue 13), headless, on the deal tests' local store: deals read from a ledger file.
/// </summary>
[Collection("DataProvider")]
public class DealFilesTests
{
    [Fact]
    public void A_ledger_file_gives_a_deal_a_line_and_reports_its_bad_line()
    {
        var main = DealViewModelTests.Start();
        var file = Path.Combine(Path.GetTempPath(), $"ledger-{Guid.NewGuid():N}.xlsx");
        using (var workbook = new XLWorkbook())
        {
            var sheet = workbook.AddWorksheet("LEDGER");
            string[][] rows = [
                ["Assets", "BUY / SELL", "Ticker BBG", "Name", "CCY", "Trade Date", "Value Date", "Qty", "GROSS PRICE", "Stamp Duty", "CUB Fee Local CCY"],
                ["Cash", "", "", "Cash EUR", "EUR", "01/12/2026", "03/12/2026", "250000", "1", "", ""],
                ["FEE", "", "", "Custody", "EUR", "31/13/2026", "03/12/2026", "0", "0", "10", ""],
                ["Cash", "", "", "Cash USD", "USD", "01/12/2026", "04/12/2026", "-1000", "1", "12.5", "2.5"]];
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    sheet.Cell(r + 1, c + 1).Value = rows[r][c];
            workbook.SaveAs(file);
        }
        var screen = new AddDealsFromRenbeliaFileViewModel(new PortfolioViewModel(main));
        screen.EquityFile.SetValue(file);

        screen.RunCommand.ExecuteSync();
        screen.Items.SetSelection(screen.Items);
        var deals = screen.GetDeals().ToArray();
        File.Delete(file);

        var error = Assert.Single(screen.StatusItems);
        Assert.Equal(eSeverity.Error, error.Severity);
        Assert.StartsWith("Row 3: Trade Date '31/13/2026'", error.Message);
        Assert.EndsWith("(Book: Jaguar - Equity)", error.Message);
        Assert.Equal([("EUR", 250000m, "Jaguar - Equity"), ("USD", 1000m, "Jaguar - Equity")], deals.Select(d => (d.Main_CCY, d.Notional, d.Book!)));
        Assert.Equal(-15m, screen.Items[1].Fee);
    }
}
