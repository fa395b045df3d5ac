/*
 * Schedule date rules for ORE XML, serialized under their member names.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum dateRule
    {
        Backward,

        Forward,

        Zero,

        ThirdWednesday,

        Twentieth,

        TwentiethIMM,

        OldCDS,

        CDS,

        CDS2015,
    }
}
