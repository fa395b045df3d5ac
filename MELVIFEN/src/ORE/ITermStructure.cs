/*
 * Pairs a settable start date, kept as a string, with a read-only decimal Value.
 */
namespace ORE
{
    public interface ITermStructure
    {
        string startDate { get; set; }
        decimal Value { get; }
    }
}
