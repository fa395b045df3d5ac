namespace MELVIFEN.ViewModels;

/// <summary>
/// The XML file field of a screen restored from a file (IDeserializeWithXmlFile.File), shown by
/// its own editor (XmlFileView).
/// </summary>
public class XmlFileViewModel : PropertyViewModel
{
}
