/*
 * Treats a month as a main contract when its integer value is divisible by three.
 */
namespace MELVIFEN
{
    public static class eFutureMonthExtensions
    {
        public static bool IsMainContract(this eFutureMonth month) => (int)month % 3 == 0;
        public static bool IsMainContract(this eMonth month) => (int)month % 3 == 0;
    }
}
