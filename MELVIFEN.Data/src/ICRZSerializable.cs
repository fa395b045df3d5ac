/*
 * Lets an object write itself to an XElement under a given property name at a chosen serialization
 * level, and restore itself from one.
 */
using System.Xml.Linq;

namespace MELVIFEN
{
    //========================================================================
    // Serializable Concept
    //========================================================================
    public interface ICRZSerializable
    {
        XElement Serialize(string propertyName, eSerializationLevel level);
        void Deserialize(XElement xml);
    }
}
