using MELVIFEN.Data;

namespace MELVIFEN.Tests;

public class ScheduleTests
{
    public ScheduleTests() => TestCalendars.Install();

    static MELVIFENLeg Leg(DateTime start, DateTime end, string period, eStub stub) => new()
    {
        Calendar = Calendar.Get("TARGET"),
        Payment_Gap = Period._2B,
        Roll_Convention = eRoll.ModFoll,
        ScheduleParams = new() { Start_Date = start, End_Date = end, Period = Period.Parse(period), Basis = eBasis.BB, Stub = stub },
    };

    [Fact]
    public void A_leg_gives_its_coupon_periods_with_a_short_start_stub_on_business_days()
    {
        var schedule = new Schedule(Leg(new(2024, 2, 20), new(2025, 3, 30), "6M", eStub.ShortStart));

        Assert.Equal(eStub.ShortStart, schedule.Stub);
        Assert.Equal(3, schedule.Periods.Length);
        var (stub, regular, last) = (schedule.Periods[0], schedule.Periods[1], schedule.Periods[2]);
        // the rolls run back from the end on its day, the 30th; the stub takes what is left
        Assert.Equal(new DateTime(2024, 2, 20), stub.Start);
        Assert.Equal(new DateTime(2024, 3, 30), stub.NextRoll);
        // 30 March 2024 is a Saturday before Easter: modified following goes back to the 28th
        Assert.Equal(new DateTime(2024, 3, 28), stub.End);
        Assert.Equal(new DateTime(2024, 4, 3), stub.Pay);
        Assert.Equal(new DateTime(2024, 3, 28), regular.Start);
        Assert.Equal(new DateTime(2024, 9, 30), regular.End);
        // 30 March 2025 is a Sunday: the 31st, paid two business days later
        Assert.Equal(new DateTime(2025, 3, 31), last.End);
        Assert.Equal(new DateTime(2025, 4, 2), last.Pay);
    }

    [Fact]
    public void A_whole_number_of_periods_is_a_full_coupon_and_a_long_stub_merges_the_rest()
    {
        var full = new Schedule(Leg(new(2024, 1, 15), new(2025, 1, 15), "3M", eStub.ShortStart));
        Assert.Equal(eStub.FullCoupon, full.Stub);
        Assert.Equal(4, full.Periods.Length);
        Assert.Equal(new DateTime(2024, 4, 15), full.Periods[0].End);

        var longEnd = new Schedule(Leg(new(2024, 1, 15), new(2025, 2, 20), "6M", eStub.LongEnd));
        Assert.Equal(2, longEnd.Periods.Length);
        Assert.Equal(new DateTime(2024, 7, 15), longEnd.Periods[0].End);
        Assert.Equal(new DateTime(2025, 2, 20), longEnd.Periods[1].End);

        // without its first period, each period keeps its own rolls
        var leg = Leg(new(2024, 1, 15), new(2025, 1, 15), "3M", eStub.ShortStart);
        leg.ScheduleParams.Include_First_Fixing = false;
        var later = new Schedule(leg);
        Assert.Equal(3, later.Periods.Length);
        Assert.Equal((new DateTime(2024, 4, 15), new DateTime(2024, 7, 15)), (later.Periods[0].Roll, later.Periods[0].NextRoll));
    }
}
