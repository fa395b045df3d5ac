/*
 * Two settlement instruction sources at 1 and 2; zero names neither.
 */
namespace MELVIFEN.FIX42
{
    public enum eSettlInstSource : int
    {
        BROKER = 1,
        INSTITUTION = 2,
    }
}
