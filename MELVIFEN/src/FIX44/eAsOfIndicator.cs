/*
 * False is 0 and True is 1; an unset value reads as False.
 */
namespace MELVIFEN.FIX44
{
    public enum eAsOfIndicator : int
    {
        False = 0,
        True = 1,
    }
}
