// Stand-in for DevExpress WPF: the XML in which the grids save their layout: under the root, one property named after the control, holding one property per item, each holding its settings as properties.
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace DevExpress.Xpf.Core;

internal static class Layout
{
    public static IEnumerable<(string Name, string Value)> Properties(params (string Name, object Value)[] values) =>
        values.Where(v => v.Value != null).Select(v => (v.Name, Convert.ToString(v.Value, CultureInfo.InvariantCulture)));

    /// <summary>
    /// The control's own settings follow its list of items.
    /// </summary>
    public static void Save(Stream stream, string control, string list, IEnumerable<(string Name, IEnumerable<(string Name, string Value)> Properties)> items,
        params (string Name, object Value)[] settings)
    {
        var root = new XElement("XtraSerializer",
            new XElement("property", new XAttribute("name", control),
                Properties(settings).Select(p => new XElement("property", new XAttribute("name", p.Name), p.Value)),
                new XElement("property", new XAttribute("name", list),
                    items.Select(i => new XElement("property", new XAttribute("name", i.Name ?? ""),
                        i.Properties.Select(p => new XElement("property", new XAttribute("name", p.Name), p.Value)))))));
        using var writer = new StreamWriter(stream, leaveOpen: true);
        writer.Write(root.ToString());
    }

    /// <summary>
    /// The saved items by name, each with its settings by name; items or settings missing from the XML are left out.
    /// </summary>
    public static Dictionary<string, Dictionary<string, string>> Load(Stream stream, string control, string list)
    {
        var root = XElement.Load(stream);
        var items = root.Elements().FirstOrDefault(e => (string)e.Attribute("name") == control)
            ?.Elements().FirstOrDefault(e => (string)e.Attribute("name") == list)?.Elements() ?? Enumerable.Empty<XElement>();
        var result = new Dictionary<string, Dictionary<string, string>>();
        foreach (var item in items)
            result[(string)item.Attribute("name") ?? ""] = item.Elements().ToDictionary(p => (string)p.Attribute("name") ?? "", p => p.Value);
        return result;
    }
}
