/*
 * Names restriction codes 1 through 9, and RisklessArbitrage at -100; the default, zero, is
 * unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eOrderRestrictions
{ 
    ProgramTrade = 1,
    IndexArbitrage = 2,
    NonIndexArbitrage = 3,
    CompetingMarketMaker = 4,
    ActingAsMarketMakerOrSpecialistInSecurity = 5,
    ActingAsMarketMakerOrSpecialistInUnderlying = 6,
    ForeignEntity = 7,
    ExternalMarketParticipant = 8,
    ExternalInterConnectedMarketLinkage = 9,
    /// <summary>
    /// Sorting by value puts this member below all the others.
    /// </summary>
    RisklessArbitrage = -100
}
