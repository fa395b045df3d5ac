using System.Xml.Serialization;
using MELVIFEN.Thinkfolio;

namespace MELVIFEN.Tests;

public class ThinkfolioTests
{
    [Fact]
    public void OtcTradeEnvelopeIsWrittenAndReadBack()
    {
        var trade = new OTCTradeType
        {
            Envelope = new EnvelopeType
            {
                ProductGroup = ProductGroupSimpleType.SWAP, ProductGroupSpecified = true,
                ProductType = ProductTypeSimpleType.IRS_CCP,
                CounterParty = "CPTY_A", Trader = "JDOE", TradeEvent = TradeEventSimpleType.AMEND,
                StartDate = "2025-01-15", EndDate = "2030-01-15",
                ExchangePrice = 101.25m, ExchangePriceSpecified = true,
            },
            AssetLeg = new[]
            {
                new AssetType { Notional = 10000000m, NotionalSpecified = true, Currency = "EUR", FixedRate = 0.025m, FixedRateSpecified = true },
            },
        };
        var serializer = new XmlSerializer(typeof(OTCTradeType));
        var xml = new StringWriter();
        serializer.Serialize(xml, trade);

        var back = (OTCTradeType)serializer.Deserialize(new StringReader(xml.ToString()))!;

        var e = back.Envelope;
        Assert.Equal((ProductGroupSimpleType.SWAP, true, ProductTypeSimpleType.IRS_CCP, TradeEventSimpleType.AMEND),
            (e.ProductGroup, e.ProductGroupSpecified, e.ProductType, e.TradeEvent));
        Assert.Equal(("CPTY_A", "JDOE", "2025-01-15", "2030-01-15"), (e.CounterParty, e.Trader, e.StartDate, e.EndDate));
        Assert.Equal((101.25m, true, false), (e.ExchangePrice, e.ExchangePriceSpecified, e.StrikeRateSpecified));
        var leg = Assert.Single(back.AssetLeg);
        Assert.Equal((10000000m, "EUR", 0.025m), (leg.Notional, leg.Currency, leg.FixedRate));
    }
}
