/*
 * Has the same choice names as ItemsChoiceType2, except that IsInArrears takes the place of
 * ObservationLag. It is kept out of exported schemas.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType3
    {
        Caps,

        FixingDays,

        Floors,

        Gearings,

        Index,

        IsInArrears,

        NakedOption,

        Spreads,
    }
}
