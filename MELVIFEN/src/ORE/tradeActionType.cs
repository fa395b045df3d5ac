/*
 * Trade action types for ORE XML, usable as a root element without a namespace.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.SerializableAttribute()]
    public enum tradeActionType
    {
        Break,

        Termination,

        Conversion,
    }
}
