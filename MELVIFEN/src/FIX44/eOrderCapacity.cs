/*
 * Gives every capacity code a negative value, spaced apart; zero matches none of them.
 */
namespace MELVIFEN.FIX44;

public enum eOrderCapacity
{
    Agency = -100,
    Proprietary = -106,
    Individual = -108,
    Principal = -115,
    RisklessPrincipal = -117,
    AgentForOtherMember = -122
}
