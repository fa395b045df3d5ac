/*
 * Five statuses numbered 0 to 4; the default is Unassigned.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollStatus : int
    {
        Unassigned = 0,
        PartiallyAssigned = 1,
        AssignmentProposed = 2,
        Assigned = 3,
        Challenged = 4,
    }
}
