/*
 * Compounding modes for ORE XML, serialized under their member names.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum compounding
    {
        Simple,

        Compounded,

        Continuous,

        SimpleThenCompounded,
    }
}
