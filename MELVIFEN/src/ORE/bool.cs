/*
 * Every spelling accepted for this yes/no value in ORE XML is a separate member, so testing
 * against one member misses the equivalent spellings.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum @bool
    {
        Y,

        YES,

        TRUE,

        @true,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        N,

        NO,

        FALSE,

        @false,

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
