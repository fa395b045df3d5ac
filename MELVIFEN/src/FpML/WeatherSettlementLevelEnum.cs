/*
 * Settlement level codes for FpML weather XML, each written and accepted exactly as spelled in the
 * member name.
 */
namespace FpML
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    public enum WeatherSettlementLevelEnum
    {
        Cumulative,

        Average,

        Mximum,

        Minimum,
    }
}
