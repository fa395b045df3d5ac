namespace MELVIFEN.ViewModels;

/// <summary>
/// The flat file field of a screen: the files to read and the format that they are written in (comma
/// separated, texts in double quotes, unless changed).
/// </summary>
public class FlatFileViewModel : PropertyViewModel
{
    /// <summary>
    /// The field of the screen given: importWithFormat when the format is imported with the files,
    /// editMappings and editFormat when the view lets the user edit the columns' mappings and the format.
    /// </summary>
    public FlatFileViewModel(ViewModelBase? parent, bool importWithFormat, bool editMappings, bool editFormat)
    {
        Parent = parent;
        (ImportWithFormat, EditMappings, EditFormat) = (importWithFormat, editMappings, editFormat);
    }

    public bool ImportWithFormat { get; }

    public bool EditMappings { get; }

    public bool EditFormat { get; }

    /// <summary>
    /// The files to read.
    /// </summary>
    public BindablePath FileNames { get; } = new(string.Empty, eFileExtension.CSV, eFileExtension.TXT);

    /// <summary>
    /// How the files write their cells.
    /// </summary>
    public BindableObject<FlatFileFormat> Format { get; } = new(new FlatFileFormat { Separator = ',', Quote = "\"" });

    /// <summary>
    /// The one file to read; throws when there is not exactly one.
    /// </summary>
    public string GetSingleFile() => FileNames.GetSingleFile();
}
