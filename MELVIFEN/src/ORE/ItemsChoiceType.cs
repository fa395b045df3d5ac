/*
 * Choice names such as Caps, Index and Spreads. IncludeInSchema = false keeps the enum out of
 * exported XML schemas, and each member name is its serialized text.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType
    {
        Caps,

        FixingDays,

        Floors,

        Gearings,

        HasSubPeriods,

        IncludeSpread,

        Index,

        IsAveraged,

        IsInArrears,

        IsNotResettingXCCY,

        NakedOption,

        Spreads,
    }
}
