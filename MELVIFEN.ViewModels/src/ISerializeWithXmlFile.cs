/*
 * Adds XML serialization of content, chosen by property name and serialization level, on top of
 * XML deserialization.
 */
using System.Xml.Serialization;
using System.Xml.Linq;

namespace MELVIFEN.ViewModels;

public interface ISerializeWithXmlFile : IDeserializeWithXmlFile, ICRZSerializable, IResetable
{
    XElement SerializeContent(string propertyName, eSerializationLevel level);
}
