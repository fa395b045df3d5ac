/*
 * Time types for FpML XML; every member, including the OSP and XETRA codes, serializes as its
 * name.
 */
namespace FpML
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    public enum TimeTypeEnum
    {
        Close,

        Open,

        OSP,

        SpecificTime,

        XETRA,

        DerivativesClose,

        AsSpecifiedInMasterConfirmation,
    }
}
