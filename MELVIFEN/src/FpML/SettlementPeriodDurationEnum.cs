/*
 * Settlement period lengths for FpML XML, declared from longest to shortest, so Item2Hours is 0
 * and Item15Minutes is 3.
 */
namespace FpML
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    public enum SettlementPeriodDurationEnum
    {
        /// <summary>
        /// The XML text begins with a digit, so the members carry an Item prefix and XmlEnum
        /// supplies the actual text.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("2Hours")]
        Item2Hours,

        [System.Xml.Serialization.XmlEnumAttribute("1Hour")]
        Item1Hour,

        [System.Xml.Serialization.XmlEnumAttribute("30Minutes")]
        Item30Minutes,

        [System.Xml.Serialization.XmlEnumAttribute("15Minutes")]
        Item15Minutes,
    }
}
