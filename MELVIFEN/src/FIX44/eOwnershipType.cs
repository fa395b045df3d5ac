/*
 * Names two negative codes and JointTrustees at 2; zero matches none of them.
 */
namespace MELVIFEN.FIX44;

public enum eOwnershipType
{
    JointInvestors = -109,
    TenantsInCommon = -119,
    JointTrustees = 2
}
