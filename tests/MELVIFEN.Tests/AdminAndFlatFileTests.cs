using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The admin screens of the entities, headless, on the local store.
/// </summary>
[Collection(nameof(Env))]
public class AdminAndFlatFileTests
{
    /// <summary>
    /// The bond future types' admin screen of the main view model, on the local store holding the types and
    /// the Bloomberg calendars' names, the types read.
    /// </summary>
    static BondFutureTypeAdminViewModel BondFutureTypes(params MELVIFENBondFutureType[] types)
    {
        Env.DataService = new DataService(eDataSource.Local);
        Env.DataService.SaveData(types);
        Env.DataService.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Bloomberg), Name = "Calendars", Data = "Bloomberg;Calendar|US;NYC" }]);
        DataProvider.Provider = Env.DataService;
        var vm = new BondFutureTypeAdminViewModel(new AdminViewModel(new MainViewModel(false)));
        vm.RunCommand.ExecuteSync();
        return vm;
    }

    [Fact]
    public void A_bond_future_type_edited_in_the_admin_screen_is_saved_and_read_back()
    {
        var vm = BondFutureTypes(new() { Name = "RX", Currency = "EUR", Coupon = 0.06m }, new() { Name = "TY", Currency = "USD", Coupon = 0.06m });
        var ty = vm.Items.Single(t => t.Name == "TY");
        ty.Coupon = 0.04m;
        vm.Items.Add(new MELVIFENBondFutureType { Name = "G", Currency = "GBP", Coupon = 0.04m });
        vm.SaveCommand.ExecuteSync();

        Assert.Equal([("G", 0.04m), ("RX", 0.06m), ("TY", 0.04m)],
            Env.DataService.GetAllData<MELVIFENBondFutureType>().Select(t => (t.Name, t.Coupon)).OrderBy(t => t.Name));
    }

    [Fact]
    public void A_bond_future_type_row_is_filled_from_the_bloomberg_fields_of_its_next_quarterly_contract()
    {
        var vm = BondFutureTypes(new() { Name = "TY", BloombergCode = "TY" }, new() { Name = "RX", BloombergCode = "RX" });
        vm.Parent.Context.MarketDef.PricingDate.Value = new Tenor(new DateTime(2025, 3, 20));
        var folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllLines(Path.Combine(folder, "RefData.csv"),
        [
            "Ticker;CRNCY;FUTURES_PRIMARY_CALENDAR_NAME;NOMINAL_CPN;CPN_EST;UNDL_YRS_PER_FLAG;UNDL_YRS_PER2_FLAG;FUT_EXCH_NAME;FEB_EXCHANGE_CODE",
            "TYH5 Comdty;USD;US;100000;6;9;Y;CBT;CBT",
            "TYM5 Comdty;USD;US;100000;6;10;Y;CBT;CBT",
            "RXH5 Comdty;EUR;;100000;6;10;Y;EUX;EUX",
        ]);
        vm.Items.SetSelection(vm.Items);
        vm.CheckFromBloombergCommand.ExecuteSync(Path.Combine(folder, "RefData"));
        Directory.Delete(folder, true);

        var ty = vm.Items.Single(t => t.Name == "TY");
        Assert.Equal(("USD", "NYC", 100000m, 0.06m, Period.Get("10Y"), "CBT", "CBT"), (ty.Currency, ty.Calendar, ty.Nominal, ty.Coupon, ty.UnderlyingMaturity, ty.Exchange, ty.ExchangeCode));
        // RX has no June contract in the file: it stays selected, as invalid
        Assert.Equal(["RX"], vm.Items.Selection.Select(t => t.Name));
        Assert.Contains("RX", Assert.Single(vm.StatusItems).Message);
    }
}
