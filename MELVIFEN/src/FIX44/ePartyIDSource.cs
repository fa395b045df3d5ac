/*
 * Names ID sources that fill 1 through 9 and -100 through -108. Declaration order differs from
 * numeric order.
 */
namespace MELVIFEN.FIX44;

public enum ePartyIDSource
{
    UKNationalInsuranceOrPensionNumber = 6,
    USSocialSecurityNumber = 7,
    USEmployerOrTaxIDNumber = 8,
    AustralianBusinessNumber = 9,
    AustralianTaxFileNumber = -100,
    /// <summary>
    /// Numbering restarts at 1 here, after 6 to 9 above.
    /// </summary>
    KoreanInvestorID = 1,
    TaiwaneseForeignInvestorID = 2,
    TaiwaneseTradingAcct = 3,
    MalaysianCentralDepository = 4,
    ChineseInvestorID = 5,
    ISITCAcronym = -108,
    BIC = -101,
    GeneralIdentifier = -102,
    Proprietary = -103,
    ISOCountryCode = -104,
    SettlementEntityLocation = -105,
    MIC = -106,
    CSDParticipant = -107
}
