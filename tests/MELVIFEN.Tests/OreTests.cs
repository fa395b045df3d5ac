using System.Xml.Serialization;
using ORE;

namespace MELVIFEN.Tests;

public class OreTests
{
    const string Portfolio = """
        <portfolio>
          <Trade id="SWAP_1">
            <TradeType>Swap</TradeType>
            <Envelope><CounterParty>CPTY_A</CounterParty><NettingSetId>NS_1</NettingSetId></Envelope>
            <SwapData>
              <LegData>
                <LegType>Floating</LegType>
                <Payer>false</Payer>
                <Currency>EUR</Currency>
                <PaymentConvention>MF</PaymentConvention>
                <DayCounter>A360</DayCounter>
                <Notionals><Notional>10000000</Notional></Notionals>
                <ScheduleData>
                  <Rules>
                    <StartDate>2025-01-15</StartDate><EndDate>2030-01-15</EndDate><Tenor>6M</Tenor>
                    <Calendar>TARGET</Calendar><Convention>MF</Convention><Rule>Backward</Rule>
                  </Rules>
                </ScheduleData>
                <FloatingLegData>
                  <Index>EUR-EURIBOR-6M</Index>
                  <Spreads><Spread>0.001</Spread><Spread startDate="2027-01-15">0.0015</Spread></Spreads>
                  <IsInArrears>true</IsInArrears>
                  <FixingDays>2</FixingDays>
                </FloatingLegData>
              </LegData>
              <LegData>
                <LegType>Cashflow</LegType>
                <Payer>true</Payer>
                <Currency>EUR</Currency>
                <CashflowData><Cashflow><Amount date="2030-01-15">250000</Amount></Cashflow></CashflowData>
              </LegData>
            </SwapData>
          </Trade>
          <Trade id="CAP_1">
            <TradeType>CapFloor</TradeType>
            <CapFloorData>
              <LongShort>Long</LongShort>
              <LegData>
                <LegType>Floating</LegType>
                <Payer>false</Payer>
                <Currency>EUR</Currency>
                <Notionals><Notional>5000000</Notional></Notionals>
                <FloatingLegData>
                  <Index>EUR-EURIBOR-3M</Index>
                  <Caps><Cap>0.03</Cap></Caps>
                  <Floors><Floor>0.0</Floor></Floors>
                  <Gearings><Gearing>1.5</Gearing></Gearings>
                  <NakedOption>true</NakedOption>
                </FloatingLegData>
              </LegData>
            </CapFloorData>
          </Trade>
        </portfolio>
        """;

    static portfolio1 Read(string xml) =>
        (portfolio1)new XmlSerializer(typeof(portfolio1)).Deserialize(new StringReader(xml))!;

    [Fact]
    public void PortfolioFileReadsIntoPortfolio1AndItsLegsAnswerTryGet()
    {
        var portfolio = Read(Portfolio);

        Assert.Equal(new[] { "SWAP_1", "CAP_1" }, portfolio.Trade.Select(t => t.id));
        var swap = portfolio.Trade[0];
        Assert.Equal(oreTradeType.Swap, swap.TradeType);
        Assert.Equal("CPTY_A", swap.Envelope.CounterParty);
        var rules = Assert.IsType<scheduleDataRules>(Assert.Single(swap.SwapData[0].ScheduleData));
        Assert.Equal(("6M", dateRule.Backward), (rules.Tenor, rules.Rule));
        var cashflow = Assert.IsType<CashflowData>(swap.SwapData[1].legDataType);
        Assert.Equal(250000m, Assert.Single(cashflow.Cashflow).Value);

        ILegData floating = Assert.IsType<FloatingLegData>(swap.SwapData[0].legDataType);
        var spreads = Enumerable.Range(0, floating.Length).Select(floating.TryGetSpread).Single(s => s != null)!;
        Assert.Equal(new[] { (null, 0.001m), ("2027-01-15", 0.0015m) },
            spreads.Spread.Select(s => (s.startDate, s.Value)));

        var capFloor = portfolio.Trade[1].CapFloorData;
        ILegData capLeg = Assert.IsType<FloatingLegData>(Assert.Single(capFloor.LegData).legDataType);
        var all = Enumerable.Range(0, capLeg.Length).ToList();
        Assert.Equal(0.03m, all.Select(capLeg.TryGetCap).Single(c => c != null)!.Cap.Single().Value);
        Assert.Equal(0.0m, all.Select(capLeg.TryGetFloor).Single(f => f != null)!.Floor.Single().Value);
        Assert.Equal(1.5m, all.Select(capLeg.TryGetGearing).Single(g => g != null)!.Gearing.Single().Value);
        Assert.True(all.Select(capLeg.TryGetNakedOption).Single(n => n != null));
    }

    [Fact]
    public void TryGetAnswersByTheElementTagNotByTheValueType()
    {
        // IsInArrears and NakedOption are both bools; a Caps entry tagged as Floors is not a floor.
        var leg = new FloatingLegData
        {
            Items = new object[] { true, false, new caps(), new caps() },
            ItemsElementName = new[] { ItemsChoiceType.IsInArrears, ItemsChoiceType.NakedOption, ItemsChoiceType.Floors, ItemsChoiceType.Caps },
        };

        Assert.Equal(new bool?[] { null, false, null, null }, Enumerable.Range(0, 4).Select(leg.TryGetNakedOption));
        Assert.Null(leg.TryGetFloor(2));
        Assert.Same(leg.Items[3], leg.TryGetCap(3));
        Assert.Null(leg.TryGetSpread(3));
    }
}
