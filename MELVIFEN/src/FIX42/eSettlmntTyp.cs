/*
 * Ten settlement types numbered 0 to 9; default(eSettlmntTyp) is REGULAR, and TPLUS5 takes 9,
 * after SELLERS_OPTION.
 */
namespace MELVIFEN.FIX42
{
    public enum eSettlmntTyp : int
    {
        REGULAR = 0,
        CASH = 1,
        NEXT_DAY = 2,
        TPLUS2 = 3,
        TPLUS3 = 4,
        TPLUS4 = 5,
        FUTURE = 6,
        WHEN_ISSUED = 7,
        SELLERS_OPTION = 8,
        TPLUS5 = 9,
    }
}
