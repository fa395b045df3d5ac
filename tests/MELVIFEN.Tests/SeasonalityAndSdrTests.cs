using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The seasonality contribution and the repository close screens (issue 16), headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class SeasonalityAndSdrTests
{
    [Fact]
    public void SDR_close_items_are_read_from_a_repository_report_and_the_bad_row_is_reported()
    {
        var window = new ContributionViewModel(DealViewModelTests.Start());
        var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "CFTC_RATES.csv");
        File.WriteAllLines(file, [
            "\"Dissemination ID\",\"Product ID\",\"Cleared\",\"Execution Timestamp\",\"Effective Date\",\"Expiration Date\",\"Fixed Rate 1\",\"Fixed Rate 2\",\"Notional Amount 1\",\"Notional Currency 1\",\"Leg 1 - Floating Rate Index\",\"Leg 2 - Floating Rate Index\",\"Floating Rate Reset Frequency Period 1\",\"Floating Rate Reset Frequency Period Multiplier 1\",\"Floating Rate Reset Frequency Period 2\"",
            "\"1001\",\"InterestRate:IRSwap:OIS\",\"Y\",\"2026-03-02T14:05:00Z\",\"2026-03-04\",\"2036-03-04\",\"0.0245\",\"\",\"1,000,000,000+\",\"EUR\",\"\",\"EUR-EuroSTR-OIS Compound\",\"\",\"\",\"DAIL\"",
            "\"1002\",\"InterestRate:IRSwap:FixedFloat\",\"N\",\"2026-03-02T15:00:00Z\",\"2027-03-02\",\"2032-03-02\",\"\",\"0.027\",\"250,000,000\",\"EUR\",\"EUR-EURIBOR-Reuters\",\"\",\"MNTH\",\"3\",\"\"",
            "\"1003\",\"InterestRate:Option:Swaption\",\"N\",\"2026-03-02T15:30:00Z\",\"2026-03-04\",\"2027-03-04\",\"\",\"\",\"50,000,000\",\"EUR\",\"\",\"\",\"\",\"\",\"\"",
            "\"1004\",\"InterestRate:IRSwap:OIS\",\"Y\",\"2026-03-02T16:00:00Z\",\"2026-03-04\",\"2031-03-04\",\"n/a\",\"\",\"100,000,000\",\"EUR\",\"\",\"EUR-EuroSTR-OIS Compound\",\"\",\"\",\"DAIL\""]);

        var vm = new SDRCloseViewModel<SDR_IRFlowTrade>(window);
        vm.Files.Value = file;
        vm.LoadCommand.ExecuteSync();

        Assert.Equal(["1001", "1002"], vm.Items.Select(t => t.DisseminationId));
        var (ois, ibor) = (vm.Items[0], vm.Items[1]);
        Assert.Equal((new MarketDataId(eMarketDataType.Yield_Curve, "ESTR"), "2D", "10Y", 0.0245, 1e9, eSDRCollat.Cleared),
            (ois.GetMarketDataId(), ois.Start.ToString(), ois.End.ToString(), ois.Value, ois.Notional, ois.Collat));
        Assert.Equal(("EURIBOR3M", "1Y", "5Y", 0.027, 2.5e8, eSDRCollat.Unknown),
            (ibor.Name, ibor.Start.ToString(), ibor.End.ToString(), ibor.Value, ibor.Notional, ibor.Collat));
        var error = Assert.Single(vm.StatusItems);
        Assert.Equal(eSeverity.Error, error.Severity);
        Assert.Contains("row 5", error.Message);
        Assert.Contains("'n/a'", error.Message);
    }
}
