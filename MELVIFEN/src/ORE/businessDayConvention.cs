/*
 * Business day conventions for ORE XML, listing several spellings per convention as separate
 * members.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum businessDayConvention
    {
        F,

        Following,

        FOLLOWING,

        MF,

        ModifiedFollowing,

        /// <summary>
        /// An identifier cannot contain a space, so XmlEnum gives the spaced text, and the 1 suffix
        /// avoids a clash with ModifiedFollowing.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Modified Following")]
        ModifiedFollowing1,

        MODIFIEDF,

        MODFOLLOWING,

        P,

        Preceding,

        PRECEDING,

        MODPRECEDING,

        MP,

        ModifiedPreceding,

        [System.Xml.Serialization.XmlEnumAttribute("Modified Preceding")]
        ModifiedPreceding1,

        MODIFIEDP,

        U,

        Unadjusted,

        INDIFF,

        NEAREST,

        NONE,

        NotApplicable,
    }
}
