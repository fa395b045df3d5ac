/*
 * Has the same nine members, in the same order, as ItemsChoiceType4, so their integer values match
 * as well. It is hidden from exported schemas.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType5
    {
        Caps,

        FixingDays,

        Floors,

        Gearings,

        Index1,

        Index2,

        IsInArrears,

        NakedOption,

        Spreads,
    }
}
