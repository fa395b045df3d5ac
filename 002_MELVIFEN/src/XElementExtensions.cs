using System.Xml.Linq;

namespace MELVIFEN;

public static class XElementExtensions
{
    /// <summary>The attribute of that name, or null; cast it to read its value.</summary>
    public static XAttribute? GetAttribute(this XElement element, string name) => element.Attribute(name);
}
