/*
 * Position direction for ORE XML, serialized as Long or Short.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum longShort
    {
        Long,

        Short,
    }
}
