/*
 * Fee indicators in two ranges: positive 1 to 5 and 9 for the delegate years, and negatives from
 * -101 to -112, with gaps, for the rest. Neither 0 nor 6 to 8 is a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eClearingFeeIndicator : int
    {
        FirstYearDelegate = 1,
        SecondYearDelegate = 2,
        ThirdYearDelegate = 3,
        FourthYearDelegate = 4,
        FifthYearDelegate = 5,
        SixthYearDelegate = 9,
        CBOEMember = -101,
        NonMemberAndCustomer = -102,
        EquityMemberAndClearingMember = -104,
        FullAndAssociateMember = -105,
        Firms106HAnd106J = -107,
        GIM = -108,
        Lessee106FEmployees = -111,
        AllOtherOwnershipTypes = -112,
    }
}
