/*
 * Names owner kinds, coded 1 through 13, with no zero member, so default(eOwnerType) has no name.
 */
namespace MELVIFEN.FIX44;

public enum eOwnerType
{
    IndividualInvestor = 1,
    PublicCompany = 2,
    PrivateCompany = 3,
    IndividualTrustee = 4,
    CompanyTrustee = 5,
    PensionPlan = 6,
    CustodianUnderGiftsToMinorsAct = 7,
    Trusts = 8,
    Fiduciaries = 9,
    NetworkingSubAccount = 10,
    NonProfitOrganization = 11,
    CorporateBody = 12,
    Nominee = 13
}
