/*
 * Three allocation methods numbered 1 to 3; a zero value matches none of them.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocMethod : int
    {
        Automatic = 1,
        Guarantor = 2,
        Manual = 3,
    }
}
