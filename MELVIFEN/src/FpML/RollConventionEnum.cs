/*
 * Roll conventions for FpML confirmation XML, in three groups: named codes, numeric codes given
 * through XmlEnum text, and day-of-week codes. Members without XmlEnum use their own name as the
 * XML text. The underlying integers follow declaration order, so EOM is 0, TBILL is 8, Item1 is 9
 * and SUN is 45. Inserting or moving a member shifts every later value.
 */
namespace FpML
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    public enum RollConventionEnum
    {
        EOM,

        FRN,

        IMM,

        IMMCAD,

        IMMAUD,

        IMMNZD,

        SFE,

        NONE,

        TBILL,

        /// <summary>
        /// C# identifiers cannot start with a digit, so each numeric code is named ItemN and
        /// XmlEnum restores the bare digits. The XML text "1" maps to Item1 and "30" to Item30. An
        /// Item member's underlying value is its number plus 8.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,

        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,

        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,

        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,

        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,

        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,

        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,

        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,

        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,

        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,

        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,

        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,

        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,

        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,

        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,

        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,

        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,

        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,

        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,

        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,

        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,

        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,

        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,

        /// <summary>
        /// The weekday codes follow the thirty numeric ones, so MON has underlying value 39 and SUN
        /// has 45.
        /// </summary>
        MON,

        TUE,

        WED,

        THU,

        FRI,

        SAT,

        SUN,
    }
}
