/*
 * Three booking units numbered 0 to 2; the default is EachPartialExecutionIsABookableUnit.
 */
namespace MELVIFEN.FIX44
{
    public enum eBookingUnit : int
    {
        EachPartialExecutionIsABookableUnit = 0,
        AggregatePartialExecutionsOnThisOrder = 1,
        AggregateExecutionsForThisSymbol = 2,
    }
}
