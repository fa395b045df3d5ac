/*
 * Names two indicators, 0 and 1; the default is PriorityUnchanged.
 */
namespace MELVIFEN.FIX44;

public enum ePriorityIndicator
{
    PriorityUnchanged = 0,
    LostPriorityAsResultOfOrderChange = 1
}
