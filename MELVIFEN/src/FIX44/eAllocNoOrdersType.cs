/*
 * Two values, 0 and 1; an unset field reads as NotSpecified.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocNoOrdersType : int
    {
        NotSpecified = 0,
        ExplicitListProvided = 1,
    }
}
