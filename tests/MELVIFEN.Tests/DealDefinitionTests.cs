using MELVIFEN.Data;

namespace MELVIFEN.Tests;

public class DealDefinitionTests
{
    public DealDefinitionTests() => TestCalendars.Install();

    static MELVIFENLeg SwapLeg(eSubType subType, decimal notional, Period period) => new()
    {
        Family = eFamily.LEG,
        Type = eType.FORWARD,
        SubType = subType,
        Notional = notional,
        Notional_CCY = "EUR",
        Pay_CCY = "EUR",
        Calendar = Calendar.Get("TARGET"),
        Payment_Gap = Period._2B,
        Roll_Convention = eRoll.ModFoll,
        ScheduleParams = new()
        {
            Start_Date = new(2024, 3, 28),
            End_Date = new(2029, 3, 28),
            Period = period,
            Basis = eBasis.BB,
            Stub = eStub.ShortStart,
        },
    };

    [Fact]
    public void A_definition_with_two_legs_is_written_to_XML_and_read_back()
    {
        var fixedLeg = SwapLeg(eSubType.FIXED, 10_000_000m, Period.Parse("1Y"));
        fixedLeg.Strike = 0.0275m;
        var floatLeg = SwapLeg(eSubType.IBOR, -10_000_000m, Period.Parse("6M"));
        floatLeg.Fixing_Ref = "EURIBOR 6M";
        floatLeg.Fixing_Gap = Period._2B;
        floatLeg.Margin = 0.001m;
        floatLeg.Flows.Add(new MELVIFENFlow { Notional = -10_000_000m, FX_Fixing = 1.0825m });
        var definition = new DealDefinition { Legs = [fixedLeg, floatLeg], Schedule_Start = new(2024, 3, 28) };
        definition.CustomizedNotionals.Add(new MELVIFENCustomizedNotional { Roll_Date = new(2025, 3, 28), Notional = 5_000_000m });

        var xml = definition.Serialize();
        var read = DealDefinition.Deserialize(xml);

        Assert.StartsWith("<DealDefinition>", xml);
        Assert.True(read == definition);
        Assert.Equal(2, read.Legs.Count);
        var readFloat = read.Legs[1];
        Assert.Equal("EURIBOR 6M", readFloat.Fixing_Ref);
        Assert.Equal(Period.Parse("6M"), readFloat.ScheduleParams.Period);
        Assert.Equal(Calendar.Get("TARGET"), readFloat.Calendar);
        Assert.Equal(eRoll.ModFoll, readFloat.Roll_Convention);
        Assert.Equal(1.0825m, readFloat.Flows.Single().FX_Fixing);
        Assert.Null(read.Legs[0].Margin);
        Assert.Null(read.RepoTrade);
        // a part that differs makes the definitions differ
        read.Legs[0].ScheduleParams.Stub = eStub.LongStart;
        Assert.False(read == definition);
    }

    [Fact]
    public void A_security_trade_keeps_the_type_of_its_security_id()
    {
        var definition = new DealDefinition
        {
            SecurityTrade = new()
            {
                Type = eDealType.Equity_Future_Option,
                SecurityId = new FutureOptionId { Name = "SX5E", PremiumType = ePremiumType.UpFront },
                Amount = 10m,
                Price = 25.5m,
                SettlementDate = new(2024, 4, 2),
            },
        };

        var read = DealDefinition.Deserialize(definition.Serialize());

        Assert.Equal(definition, read);
        Assert.Equal(ePremiumType.UpFront, Assert.IsType<FutureOptionId>(read.SecurityTrade.SecurityId).PremiumType);
        Assert.Null(read.SecurityTrade.Premium);
    }

    [Fact]
    public void Reverse_negates_a_copy_and_leaves_the_definition()
    {
        var definition = new DealDefinition { Legs = [SwapLeg(eSubType.FIXED, 1_000m, Period.Parse("1Y"))], Exercise = new() { LongOption = true, Rebate = 10m } };
        definition.Exercise.Dates.Add(new() { Date = new(2026, 3, 26), Rebate = 4m });

        var reversed = definition.Reverse();

        Assert.Equal(-1_000m, reversed.Legs[0].Notional);
        Assert.False(reversed.Exercise.LongOption);
        Assert.Equal(10m, reversed.Exercise.Rebate);
        Assert.Equal(1_000m, definition.Legs[0].Notional);
        Assert.True(definition.Exercise.LongOption);
    }

    [Fact]
    public void Compact_merges_a_call_and_a_put_of_the_same_size_into_a_straddle()
    {
        MELVIFENLeg Option(eType type) => new()
        {
            Family = eFamily.LEG,
            Type = type,
            SubType = eSubType.EQUITY,
            Underlying = "SX5E",
            Notional = 100m,
            Strike = 4_800m,
            Expiry_Date = new(2025, 6, 20),
            Calendar = Calendar.Get("TARGET"),
            ScheduleParams = new() { Start_Date = new(2024, 6, 20), End_Date = new(2025, 6, 20), Period = Period.Parse("1Y") },
        };
        var definition = new DealDefinition { Legs = [Option(eType.CALL), Option(eType.PUT), Option(eType.CALL)] };
        definition.Legs[2].Notional = 50m;

        definition.Compact(null);

        // the two calls net first (150), so no straddle can take both payoffs
        Assert.Equal(2, definition.Legs.Count);
        Assert.Equal(150m, definition.Legs.Single(l => l.Type == eType.CALL).Notional);

        definition.Legs.Single(l => l.Type == eType.CALL).Notional = 100m;
        definition.Compact(null);

        var straddle = Assert.Single(definition.Legs);
        Assert.Equal(eType.STRADDLE, straddle.Type);
        Assert.Equal(100m, straddle.Notional);
    }

    [Fact]
    public void Spot_legs_that_net_to_zero_leave_the_difference_of_their_prices_as_a_fee()
    {
        MELVIFENLeg Spot(decimal notional, decimal price) => new()
        {
            Family = eFamily.UNDERLYING,
            Type = eType.SPOT,
            SubType = eSubType.EQUITY,
            Underlying = "AIR FP",
            Denomination_CCY = "EUR",
            Notional = notional,
            Strike = price,
            Flow_End_Date = new(2024, 4, 3),
        };
        var definition = new DealDefinition { Legs = [Spot(10m, 100m), Spot(-10m, 105m)] };

        Assert.True(definition.GroupLegs(new MELVIFENLegStrikeCompressionComparer()));

        var fee = Assert.Single(definition.Legs);
        Assert.Equal(eType.FEE, fee.Type);
        Assert.Equal("EUR", fee.Pay_CCY);
        Assert.Equal(50m, fee.Notional);
    }
}
