/*
 * Choice names for call and put strikes, payoffs, positions and ATM flags, plus CMSSpreadLegData.
 * IncludeInSchema = false omits it from exported schemas.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType6
    {
        CMSSpreadLegData,

        CallPayoffs,

        CallPosition,

        CallStrikes,

        IsCallATMIncluded,

        IsPutATMIncluded,

        PutPayoffs,

        PutPosition,

        PutStrikes,
    }
}
