/*
 * Basis price types mixing positive values 2 to 9 with negatives -100 to -103 and -125. Neither 0
 * nor 1 is a member, and sorting by value puts Others first, not last.
 */
namespace MELVIFEN.FIX44
{
    public enum eBasisPxType : int
    {
        ClosingPriceAtMorningSession = 2,
        ClosingPrice = 3,
        CurrentPrice = 4,
        SQ = 5,
        VWAPThroughADay = 6,
        VWAPThroughAMorningSession = 7,
        VWAPThroughAnAfternoonSession = 8,
        VWAPThroughADayExcept = 9,
        VWAPThroughAMorningSessionExcept = -100,
        VWAPThroughAnAfternoonSessionExcept = -101,
        Strike = -102,
        Open = -103,
        Others = -125,
    }
}
