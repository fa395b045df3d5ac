/*
 * Frequencies for ORE XML, each given as a one-letter code followed by its spelled-out name, both
 * as separate members.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum frequencyType
    {
        Z,

        Once,

        A,

        Annual,

        S,

        Semiannual,

        Q,

        Quarterly,

        B,

        Bimonthly,

        M,

        Monthly,

        L,

        Lunarmonth,

        W,

        Weekly,

        D,

        Daily,
    }
}
