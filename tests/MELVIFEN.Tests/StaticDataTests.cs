using MELVIFEN.Data;

namespace MELVIFEN.Tests;

/// <summary>
/// The static data of the program, read through the data provider (a local data service) as the
/// program registers it: named lookups and the currencies and FX pairs built on them.
/// </summary>
[Collection(nameof(Env))]
public class StaticDataTests
{
    public StaticDataTests()
    {
        TestCalendars.Install();
        var service = new DataService(eDataSource.Local);
        service.SaveData([
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Currencies), Name = "CurrencyDefaults", Data =
                "Code;Calendar;Deliverability;Offshore;HasCurve;HasVolatility;IsPreciousMetal|EUR;TARGET;Deliverable;;true;true;false|USD;WE;Deliverable;;true;true;false|" +
                "BRL;BRBD;NonDeliverable;;true;false;false|CNY;WE;Onshore;CNH;true;false;false|CNH;WE;Deliverable;;true;true;false" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "FX", Data =
                "Name;SpotGap;FixingRef;HasVolatility|EURUSD;2B;WMR 16:00;true|USDBRL;2B;PTAX;false|USDCNY;2B;SAEC;false|USDCNH;2B;WMR 16:00;true" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "FXFixingRefs", Data = "Name;Currencies|WMR 16:00;|PTAX;USD,BRL|SAEC;USD,CNY" },
            new MELVIFENStaticData { Type = nameof(eStaticDataType.Bloomberg), Name = "Calendars", Data = "Bloomberg;Calendar|TE;TARGET|BZ;BRBD" },
        ]);
        service.SaveData([new MELVIFENCounterparty { ID = "ACME", LEI = "5493001KJTIIGC8Y1R12" }, new MELVIFENCounterparty { ID = "BETA" }]);
        service.SaveData([new MELVIFENBond { Name = "DBR 2.5 02/35" }]);
        DataProvider.Provider = service;
    }

    [Fact]
    public void Answers_a_named_calendar_a_bond_and_a_counterparty_through_the_data_provider()
    {
        Assert.Equal("BRBD", StaticData.GetCalendarFromBloombergName("BZ"));
        Assert.Null(StaticData.GetCalendarFromBloombergName("XX"));
        Assert.Equal("DBR 2.5 02/35", StaticData.GetBond("DBR 2.5 02/35").Name);
        Assert.Null(StaticData.TryGetBond("OAT 3 05/33"));
        Assert.Equal("ACME", StaticData.GetCounterparty("ACME").ID);
        Assert.Equal("ACME", StaticData.TryGetCounterpartyFromLEI("5493001KJTIIGC8Y1R12")?.ID);
        Assert.Throws<InconsistentUserInputException>(() => StaticData.GetCounterparty("GAMMA"));
    }

    [Fact]
    public void A_currency_pair_has_the_conventions_of_its_currencies()
    {
        var eurUsd = FX.Get("EURUSD");
        Assert.Equal((Currency.EUR, Currency.USD), (eurUsd.FOR, eurUsd.DOM));
        Assert.Same(eurUsd, FX.GetInRightOrder(Currency.USD, Currency.EUR));
        // Easter: Good Friday and Easter Monday are TARGET holidays
        Assert.Equal(new DateTime(2024, 4, 3), eurUsd.GetSpotDate(new DateTime(2024, 3, 28)));
        Assert.Equal("WMR 16:00", eurUsd.DefaultFixingRef.Name);
        Assert.Equal(["WMR 16:00", "PTAX"], FXFixingRef.AllCrossFixingsCompatibleWith(FX.Get("USDBRL")).Select(f => f.Name));

        var usdBrl = FX.Get(Currency.USD, Currency.BRL);
        Assert.Equal(eDeliverability.NonDeliverable, usdBrl.Deliverability);
        Assert.Equal(Currency.BRL, usdBrl.GetOtherCurrency(Currency.USD));
        Assert.Equal("USDCNH", FX.Get("USDCNY").OffshoreFX.Name);
        // a pair the market does not quote keeps the order given and has no volatility
        var brlEur = FX.GetInRightOrder(Currency.BRL, Currency.EUR);
        Assert.Equal("BRLEUR", brlEur.Name);
        Assert.False(brlEur.HasVolatility);
        // a quanto pays in a deliverable currency whose pair with the DOM has volatilities
        Assert.True(eurUsd.IsValidQuantoCurrency(Currency.Get("CNH")));
        Assert.False(eurUsd.IsValidQuantoCurrency(Currency.BRL));
        Assert.Null(FX.TryGet("EURXXX"));
    }
}
