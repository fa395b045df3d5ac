/*
 * Day count conventions for ORE XML, with many accepted spellings per convention, each as its own
 * member. Members without XmlEnum serialize as their names, such as A360 or ACT. The rest map text
 * that an identifier cannot hold: slashes, spaces, dots, parentheses, or a leading digit.
 * XmlSerializer matches enum text case-sensitively, so spellings that differ only in case need
 * separate members.
 */
namespace ORE
{
    [System.SerializableAttribute()]
    public enum dayCounter
    {
        A360,

        [System.Xml.Serialization.XmlEnumAttribute("Actual/360")]
        Actual360,

        [System.Xml.Serialization.XmlEnumAttribute("ACT/360")]
        ACT360,

        A365,

        A365F,

        [System.Xml.Serialization.XmlEnumAttribute("Actual/365 (Fixed)")]
        Actual365Fixed,

        /// <summary>
        /// This text differs from the previous member's only in the case of "fixed", so both
        /// spellings are read.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Actual/365 (fixed)")]
        Actual365fixed,

        [System.Xml.Serialization.XmlEnumAttribute("ACT/365.FIXED")]
        ACT365FIXED,

        [System.Xml.Serialization.XmlEnumAttribute("ACT/365")]
        ACT365,

        T360,

        /// <summary>
        /// Text starting with a digit gets an Item prefix in the member name, as in Item30360 for
        /// 30/360.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("30/360")]
        Item30360,

        [System.Xml.Serialization.XmlEnumAttribute("30/360 (Bond Basis)")]
        Item30360BondBasis,

        [System.Xml.Serialization.XmlEnumAttribute("ACT/nACT")]
        ACTnACT,

        [System.Xml.Serialization.XmlEnumAttribute("30E/360 (Eurobond Basis)")]
        Item30E360EurobondBasis,

        [System.Xml.Serialization.XmlEnumAttribute("30E/360")]
        Item30E360,

        [System.Xml.Serialization.XmlEnumAttribute("30/360 (Italian)")]
        Item30360Italian,

        ActActISDA,

        [System.Xml.Serialization.XmlEnumAttribute("Actual/Actual (ISDA)")]
        ActualActualISDA,

        [System.Xml.Serialization.XmlEnumAttribute("ActualActual (ISDA)")]
        ActualActualISDA1,

        [System.Xml.Serialization.XmlEnumAttribute("ACT/ACT")]
        ACTACT,

        /// <summary>
        /// "ACT/ACT.ISDA" appears here and again on ACTACTISDA1; XmlSerializer writes either member
        /// as that text and reads it back as this one, the first.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("ACT/ACT.ISDA")]
        ACTACTISDA,

        /// <summary>
        /// ACT carries no XmlEnum, so its XML text is just ACT, which is distinct from ACT/ACT
        /// above.
        /// </summary>
        ACT,

        ActActISMA,

        [System.Xml.Serialization.XmlEnumAttribute("Actual/Actual (ISMA)")]
        ActualActualISMA,

        [System.Xml.Serialization.XmlEnumAttribute("ActualActual (ISMA)")]
        ActualActualISMA1,

        ActActAFB,

        [System.Xml.Serialization.XmlEnumAttribute("Actual/Actual (AFB)")]
        ActualActualAFB,

        [System.Xml.Serialization.XmlEnumAttribute("1/1")]
        Item11,

        [System.Xml.Serialization.XmlEnumAttribute("BUS/252")]
        BUS252,

        [System.Xml.Serialization.XmlEnumAttribute("Business/252")]
        Business252,

        [System.Xml.Serialization.XmlEnumAttribute("Actual/365 (No Leap)")]
        Actual365NoLeap,

        [System.Xml.Serialization.XmlEnumAttribute("Act/365 (NL)")]
        Act365NL,

        [System.Xml.Serialization.XmlEnumAttribute("NL/365")]
        NL365,

        [System.Xml.Serialization.XmlEnumAttribute("Actual/365 (JGB)")]
        Actual365JGB,

        [System.Xml.Serialization.XmlEnumAttribute("ACT/365L")]
        ACT365L,

        [System.Xml.Serialization.XmlEnumAttribute("30E/360.ISDA")]
        Item30E360ISDA,

        [System.Xml.Serialization.XmlEnumAttribute("ACT/ACT.ISDA")]
        ACTACTISDA1,

        [System.Xml.Serialization.XmlEnumAttribute("ACT/ACT.AFB")]
        ACTACTAFB,

        /// <summary>
        /// ACTACTISMA differs from ActActISMA only in case. C# treats them as distinct members, and
        /// their XML texts differ as well.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("ACT/ACT.ISMA")]
        ACTACTISMA,

        Simple,

        Year,
    }
}
