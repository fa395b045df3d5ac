/*
 * Two types: SpecificDeposit at 0, which is the default, and General at 1.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollApplType : int
    {
        SpecificDeposit = 0,
        General = 1,
    }
}
