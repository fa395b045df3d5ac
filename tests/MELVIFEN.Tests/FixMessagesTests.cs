namespace MELVIFEN.Tests;

public class FixMessagesTests
{
    [Fact]
    public void Each_settlement_location_session_and_unit_of_measure_keeps_its_own_name()
    {
        Assert.Equal("PARTICIPANT_TRUST_COMPANY", FIX42.eSettlLocation.PARTICIPANT_TRUST_COMPANY.ToString());
        Assert.Equal(["ElectronicTradingHours", "EndOfDay"], new[] { FIX44.eSettlSessID.ElectronicTradingHours, FIX44.eSettlSessID.EndOfDay }.Select(e => e.ToString()));
        var units = new[] { FIX44.eUnitOfMeasure.BillionCubicFeet, FIX44.eUnitOfMeasure.OneMillionBTU, FIX44.eUnitOfMeasure.MegawattHours, FIX44.eUnitOfMeasure.MillionBarrels, FIX44.eUnitOfMeasure.Barrels };
        Assert.Equal(["BillionCubicFeet", "OneMillionBTU", "MegawattHours", "MillionBarrels", "Barrels"], units.Select(u => u.ToString()));
    }
}
