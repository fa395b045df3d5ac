/*
 * Quote direction between two currencies, serialized as the member name in the FpML confirmation
 * namespace.
 */
namespace FpML
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    public enum QuoteBasisEnum
    {
        Currency1PerCurrency2,

        Currency2PerCurrency1,
    }
}
