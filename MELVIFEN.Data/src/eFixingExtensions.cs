/*
 * Reports whether a fixing convention is one of the three compounding kinds; for the nullable
 * overload, null gives false.
 */
namespace MELVIFEN
{
    public static class eFixingExtensions
    {
        public static bool IsCompounding(this eFixing? fixing)
            => fixing is eFixing.CMP or eFixing.CMP_Straight or eFixing.CMP_Flat;

        public static bool IsCompounding(this eFixing fixing)
            => fixing is eFixing.CMP or eFixing.CMP_Straight or eFixing.CMP_Flat;
    }
}
