/*
 * Shares Caps through Spreads with ItemsChoiceType but replaces its flag members with
 * ObservationLag. IncludeInSchema = false keeps it out of exported schemas.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType2
    {
        Caps,

        FixingDays,

        Floors,

        Gearings,

        Index,

        NakedOption,

        ObservationLag,

        Spreads,
    }
}
