/*
 * Restores a view model's content from an XML element, tied to an XML file view model.
 */
using System.Xml.Linq;

namespace MELVIFEN.ViewModels;

public interface IDeserializeWithXmlFile : ICRZSerializable, IResetable
{
    XmlFileViewModel File { get; }
    void DeserializeContent(XElement xml);
}
