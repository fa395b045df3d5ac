using ClosedXML.Excel;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// Deal screens that read deals in bulk, headless, on the deal tests' local store: deals read from a ledger
/// file, deals whose barrier is reached rebooked.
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
        Assert.Equal([("EUR", 250000m, "Jaguar - Equity"), ("USD", -1000m, "Jaguar - Equity")], deals.Select(d => (d.Main_CCY, d.Notional, d.Book!)));
        Assert.Equal(-15m, screen.Items[1].Fee);
    }

    /// <summary>
    /// A live call spread whose first leg, on EURUSD (1.12 in the market), is of the type with a barrier at 1.1, saved.
    /// </summary>
    internal static MELVIFENDeal SaveBarrierDeal(MainViewModel main, eType type, eBarrierType barrierType)
    {
        Env.DataService.SaveData([new MELVIFENMarketData { Set_ = Env.DataService.DefaultSuperSet, Date = DateTime.Today, Type = eMarketDataType.FX_Spot, Name = "FX", Data = "Table;Spot|Name;Spot|EURUSD;1.12" }]);
        var deal = DealViewModel.Create(eDealType.OneTouchCallSpread, main);
        var leg = deal.Legs[0];
        leg.Family.SetValue(eFamily.FX);
        leg.SubType.SetValue(eSubType.FX);
        leg.Type.SetValue(type);
        leg.Underlying.SetValue("EURUSD");
        leg.Barrier_Type.SetValue(barrierType);
        leg.Barrier.SetValue(1.1m);
        deal.Status.SetValue(eDealStatus.Live);
        return deal.Save();
    }

    [Fact]
    public void A_deal_whose_barrier_the_live_spot_reached_is_listed_and_rebooked_without_it()
    {
        var main = DealViewModelTests.Start();
        var saved = SaveBarrierDeal(main, eType.UpAndIn, eBarrierType.UpAndIn);

        var screen = new RebookReachedBarriersViewModel(new AdminViewModel(main));
        screen.RunCommand.ExecuteSync();
        var row = Assert.Single(screen.Items);
        Assert.Equal((saved.DealId, 0, "EURUSD", eBarrierType.UpAndIn, 1.1), (row.DealId, row.Leg, row.Underlying, row.BarrierType, row.Barrier));
        screen.Items.SetSelection(screen.Items);
        screen.ContributeCommand.ExecuteSync();

        Assert.Null(screen.ContributeCommand.Error);
        var rebooked = DealViewModel.Load(saved.DealIdSet, saved.DealId, main);
        Assert.Equal((eType.OptionFlow, (eBarrierType?)null), (rebooked.Legs[0].Type_, rebooked.Legs[0].Barrier_Type.Value));
        Assert.Equal("Barrier reached. Deal is automatically rebooked.", rebooked.MELVIFENDeal!.Audit);
    }
}
