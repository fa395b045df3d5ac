using System.Xml.Linq;

namespace MELVIFEN;

public static class XElementExtensions
{
    /// <summary>The attribute of that name, or null; cast it to read its value.</summary>
    public static XAttribute? GetAttribute(this XElement element, string name) => element.Attribute(name);

    /// <summary>The first child element of that name, or null.</summary>
    public static XElement? GetElement(this XElement element, string name) => element.Element(name);

    /// <summary>Takes the first child element of that name out of the element and returns it, or null.</summary>
    public static XElement? GetAndRemoveElement(this XElement element, string name)
    {
        var child = element.Element(name);
        child?.Remove();
        return child;
    }
}
