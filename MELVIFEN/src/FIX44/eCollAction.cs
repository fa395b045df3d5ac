/*
 * Retain, Add and Remove numbered 0 to 2; the default is Retain.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollAction : int
    {
        Retain = 0,
        Add = 1,
        Remove = 2,
    }
}
