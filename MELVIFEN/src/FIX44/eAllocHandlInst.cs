/*
 * Three handling choices numbered 1 to 3; ForwardAndMatch takes 3, after Match and Forward.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocHandlInst : int
    {
        Match = 1,
        Forward = 2,
        ForwardAndMatch = 3,
    }
}
