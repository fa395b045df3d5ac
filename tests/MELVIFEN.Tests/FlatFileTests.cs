using System.Globalization;
using MELVIFEN.Data;

namespace MELVIFEN.Tests;

/// <summary>
/// Market data values read from a flat file: its header or directive lines set the columns and
/// the defaults, a set named in it is looked up through the data provider.
/// </summary>
[Collection(nameof(Env))]
public class FlatFileTests
{
    static readonly MELVIFENMarketDataSet _base = new() { Set_ = "BASE" };
    static readonly MELVIFENMarketDataSet _child = new() { Set_ = "EOD", Parent = "BASE" };

    public FlatFileTests()
    {
        var service = new DataService(eDataSource.Local);
        service.SaveData([_base, _child]);
        service.SaveData([new MELVIFENShortFutureType { Name = "SOFR3M", Exchange = "XCME", SpanCode = "SR3" }]);
        service.SaveData([new MELVIFENFxFutureType { Name = "EURUSD", Exchange = "XCME", SpanCode = "EC", Scaling = 100 }]);
        DataProvider.Provider = service;
    }

    [Fact]
    public void A_market_data_item_is_parsed_from_a_flat_file_line()
    {
        string[] lines =
        [
            "Set;Date;Type;Name;Row;Column;Value",
            "*;2024-03-28;Yield_Curve;EUR;1Y;Rate;0.035",
            "EOD;2024-03-28;EQ_Dividends;ACME;2024-06-30;Ex_Date;2024-07-01",
        ];

        var items = ExtendedMarketDataItem.ParseFile(lines, new FlatFileFormat(), _base).ToArray();

        var rate = items[0];
        Assert.Equal((_base, new DateTime(2024, 3, 28)), (rate.Set, rate.Date));
        Assert.Equal(new MarketDataId(eMarketDataType.Yield_Curve, "EUR"), rate.Id);
        // no Table column: the default, any table
        Assert.Equal(("*", "1Y", "Rate", (object)0.035), (rate.Table, rate.Row, rate.Column, rate.Value));
        Assert.Equal("20250328", rate.RowOrder);
        Assert.Same(_child, items[1].Set);
        Assert.Equal(("2024-06-30", (object)new DateTime(2024, 7, 1)), (items[1].Row, items[1].Value));
    }

    [Fact]
    public void Directive_lines_set_the_columns_and_the_defaults_of_the_lines_after_them()
    {
        string[] lines =
        [
            ">Columns=Name;Row;Value",
            ">Set=EOD",
            ">Date=29/03/2024",
            ">Type=FX_Spot",
            "EURUSD;Spot;1,0812",
            "",
        ];
        var format = new FlatFileFormat { NumberCulture = CultureInfo.GetCultureInfo("fr-FR"), DateFormat = "dd/MM/yyyy" };

        var item = Assert.Single(ExtendedMarketDataItem.ParseFile(lines, format, _base));

        Assert.Equal((_child, new DateTime(2024, 3, 29), new MarketDataId(eMarketDataType.FX_Spot, "EURUSD")), (item.Set, item.Date, item.Id));
        Assert.Equal(("Spot", (object)1.0812), (item.Row, item.Value));
    }

    [Fact]
    public void The_future_settlements_of_a_CME_close_file_are_read_by_their_header_names()
    {
        var file = Path.GetTempFileName();
        File.WriteAllLines(file,
        [
            "BizDt,Sym,ID,SecTyp,MMY,Exch,OpeningPrice,DHighPrice,DLowPrice,SettlePrice,LastPrice",
            "2024-03-28,SR3,SR3,FUT,202406,CME,94.80,94.85,94.78,94.82,94.81",
            "2024-03-28,SR3,SR3,OOF,202406,CME,,,,0.1,",
            "2024-03-28,6E,EC,FUT,20240617,CME,\"1.0810\",,,1.0815,",
            "2024-03-28,ZZ,ZZ,FUT,202406,ICE,1,1,1,1,1",
        ]);

        var fixings = CMEDataMine.ParseFutureFixings(file).ToArray();
        File.Delete(file);

        Assert.Equal([("SOFR3M", "M2024", 94.80m, 94.82m), ("EURUSD", "M2024", 108.10m, 108.15m)],
            fixings.Select(f => (f.Security, f.Ref, f.Open!.Value, f.Close!.Value)));
        Assert.Equal((new DateTime(2024, 3, 28), null), (fixings[1].Date, fixings[1].High));
    }
}
