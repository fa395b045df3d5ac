/*
 * Six choice names, BaseCPI through SubtractInflationNotional, kept out of exported XML schemas by
 * IncludeInSchema = false.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType1
    {
        BaseCPI,

        Index,

        Interpolated,

        ObservationLag,

        Rates,

        SubtractInflationNotional,
    }
}
