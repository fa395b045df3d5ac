/*
 * Trade action owners for ORE XML, usable as a root element without a namespace.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.SerializableAttribute()]
    public enum tradeActionOwner
    {
        Mutual,

        Sold,

        Bought,
    }
}
