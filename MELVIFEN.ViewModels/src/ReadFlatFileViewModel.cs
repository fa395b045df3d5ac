using System.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Reads a flat file into a table: its first line names the columns, each other line is a row, its cells split
/// and unquoted in the file's format.
/// </summary>
[ViewModel(Category = eViewModelCategory.Tools, ToolTip = "Read a flat file")]
public sealed class ReadFlatFileViewModel : DockableViewModel
{
    /// <summary>
    /// A reader of the given container.
    /// </summary>
    public ReadFlatFileViewModel(ContainerViewModel parent) : base(parent)
    {
        File = new(this, false, false, true);
        ReadCommand = CreateCommand(() => Table = Read(File.GetSingleFile(), File.Format.Value), () => File.FileNames.GetFiles().Length == 1);
    }

    /// <summary>
    /// The file and its format.
    /// </summary>
    public FlatFileViewModel File { get; }

    private DataTable _Table = new();
    /// <summary>
    /// The rows read.
    /// </summary>
    public DataTable Table
    {
        get => _Table;
        private set => SetValue(ref _Table, value);
    }

    /// <summary>
    /// Reads the file.
    /// </summary>
    [Command(Icon = eIcon.Load, Order = 0)]
    public AsyncRelayCommand ReadCommand { get; }

    /// <summary>
    /// The table of the file's lines, named after the file; a line with fewer cells than columns leaves the
    /// last ones empty.
    /// </summary>
    public static DataTable Read(string fileName, FlatFileFormat format)
    {
        var lines = FileTools.ReadAllLines(fileName).Where(l => l.Length != 0).ToArray();
        var table = new DataTable(Path.GetFileNameWithoutExtension(fileName));
        foreach (var column in format.SplitLine(lines[0], 1, true))
            table.Columns.Add(column.Trim());
        for (var i = 1; i < lines.Length; i++)
            table.Rows.Add(format.SplitLine(lines[i], i + 1, true));
        return table;
    }
}
