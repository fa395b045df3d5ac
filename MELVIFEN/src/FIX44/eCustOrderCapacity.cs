/*
 * Four capacities numbered 1 to 4; an unset value, 0, names none of them.
 */
namespace MELVIFEN.FIX44
{
    public enum eCustOrderCapacity : int
    {
        MemberTradingForTheirOwnAccount = 1,
        ClearingFirmTradingForItsProprietaryAccount = 2,
        MemberTradingForAnotherMember = 3,
        AllOther = 4,
    }
}
