using MELVIFEN;

namespace MELVIFEN.Tests;

public class DayCountTests
{
    [Fact]
    public void Year_fractions_by_basis()
    {
        DateTime start = new(2024, 1, 31), end = new(2024, 3, 31);
        Assert.Equal(60 / 360.0, eBasis.BB.BasisValue(start, end), 12);
        // a 31st end stays under 30/360 unless the start is the 30th, 30E always cuts it
        Assert.Equal(76 / 360.0, eBasis.BB.BasisValue(new(2024, 1, 15), end), 12);
        Assert.Equal(75 / 360.0, eBasis._30E.BasisValue(new(2024, 1, 15), end), 12);
        Assert.Equal(30 / 360.0, eBasis._30E_ISDA.BasisValue(new(2023, 1, 31), new(2023, 2, 28)), 12);
        Assert.Equal(60 / 360.0, eBasis.MM.BasisValue(start, end), 12);
        Assert.Equal(60 / 365.0, eBasis.A5.BasisValue(start, end), 12);
        Assert.Equal(184 / 365.0 + 182 / 366.0, eBasis.AA_ISDA.BasisValue(new(2023, 7, 1), new(2024, 7, 1)), 12);
        Assert.Equal(28 / 365.0, eBasis.NL365.BasisValue(new(2024, 2, 1), new(2024, 3, 1)), 12);
        Assert.Equal(-60 / 360.0, eBasis.MM.BasisValue(end, start), 12);
        Assert.Equal(1.0, eBasis.NONE.BasisValue(start, end));
        // ISO 20022 codes: A007 is 30E/360 (Eurobond basis), A016 30E/360 ISDA
        Assert.Equal((eBasis._30E, eBasis._30E_ISDA), ("A007".TryParseISO(), "A016".TryParseISO()));
    }

    [Fact]
    public void Bus252_counts_business_days_of_the_brazilian_calendar()
    {
        TestCalendars.Install();
        // 44 weekdays from 1 Jan to 1 Mar 2024, less New Year and the two Carnival days
        Assert.Equal(41 / 252.0, eBasis.BD252.BasisValue(new(2024, 1, 1), new(2024, 3, 1)), 12);
        Assert.Equal(41, eBasis.BD252.GetDayCount(new(2024, 1, 1), new(2024, 3, 1)));
    }
}
