/*
 * Like ItemsChoiceType3, but with Index1 and Index2 in place of Index. It matches ItemsChoiceType5
 * member for member.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType4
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
