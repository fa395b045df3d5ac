/*
 * Direction flags; Mutual = 3 = OneWayOut | OneWayIn.
 */
namespace MELVIFEN
{
    [System.Flags]
    internal enum eCSADirection 
    {
        None = 0,
        OneWayOut,
        OneWayIn,
        Mutual,
    }
}
