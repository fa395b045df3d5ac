/*
 * Three modes numbered 0 to 2 in declaration order; the default is None.
 */
namespace MELVIFEN
{
    public enum eMarketDataInheritance
    {
        None, 
        LookInAncestors,
        LookInAncestorsAndPastDates
    }
}
