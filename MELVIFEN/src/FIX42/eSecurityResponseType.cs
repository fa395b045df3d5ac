/*
 * Lists six response outcomes numbered 1 to 6 with no zero member, so an unassigned value of this
 * type matches none of them.
 */
namespace MELVIFEN.FIX42
{
    public enum eSecurityResponseType : int
    {
        ACCEPT_SECURITY_PROPOSAL_AS_IS = 1,
        ACCEPT_SECURITY_PROPOSAL_WITH_REVISIONS_AS_INDICATED_IN_THE_MESSAGE = 2,
        LIST_OF_SECURITY_TYPES_RETURNED_PER_REQUEST = 3,
        LIST_OF_SECURITIES_RETURNED_PER_REQUEST = 4,
        REJECT_SECURITY_PROPOSAL = 5,
        CAN_NOT_MATCH_SELECTION_CRITERIA = 6,
    }
}
