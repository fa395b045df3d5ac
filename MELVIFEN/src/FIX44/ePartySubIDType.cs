/*
 * Names sub-ID kinds, coded 1 through 32 without gaps. A range test of 1 to 32 therefore agrees
 * with Enum.IsDefined for this type, while zero, the default, stays unnamed.
 */
namespace MELVIFEN.FIX44;

public enum ePartySubIDType
{
    Firm = 1,
    Person = 2,
    System = 3,
    Application = 4,
    FullLegalNameOfFirm = 5,
    PostalAddress = 6,
    PhoneNumber = 7,
    EmailAddress = 8,
    ContactName = 9,
    SecuritiesAccountNumber = 10,
    RegistrationNumber = 11,
    RegisteredAddressForConfirmation = 12,
    RegulatoryStatus = 13,
    RegistrationName = 14,
    CashAccountNumber = 15,
    BIC = 16,
    CSDParticipantMemberCode = 17,
    RegisteredAddress = 18,
    FundAccountName = 19,
    TelexNumber = 20,
    FaxNumber = 21,
    SecuritiesAccountName = 22,
    CashAccountName = 23,
    Department = 24,
    LocationDesk = 25,
    PositionAccountType = 26,
    SecurityLocateID = 27,
    MarketMaker = 28,
    EligibleCounterparty = 29,
    ProfessionalClient = 30,
    Location = 31,
    ExecutionVenue = 32
}
