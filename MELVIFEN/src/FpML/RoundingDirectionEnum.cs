/*
 * Rounding direction codes for FpML XML, written and read by their member names.
 */
namespace FpML
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    public enum RoundingDirectionEnum
    {
        Up,

        Down,

        Nearest,
    }
}
