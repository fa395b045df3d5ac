using System.Data;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Aggregates flat files into one: the rows of all the source files (read by ReadFlatFileViewModel.Read) under
/// the columns of all, a column that a file lacks left empty in its rows, written in the same format.
/// </summary>
[ViewModel(Category = eViewModelCategory.Tools, ToolTip = nameof(Resources.TT_FileAggregator))]
public sealed class FileAggregatorViewModel : DockableViewModel
{
    /// <summary>
    /// An aggregator of the given container.
    /// </summary>
    public FileAggregatorViewModel(ContainerViewModel parent) : base(parent)
    {
        SourceFiles = new(this, false, false, true);
        SourceFiles.FileNames.MultiSelect = true;
        RunCommand = CreateCommand(Run, () => SourceFiles.FileNames.GetFiles().Length != 0 && OutputFile.Value.Length != 0);
    }

    /// <summary>
    /// The files aggregated and their format.
    /// </summary>
    public FlatFileViewModel SourceFiles { get; }

    /// <summary>
    /// The file written.
    /// </summary>
    [Property]
    public BindablePath OutputFile { get; } = new(string.Empty, eFileExtension.CSV, eFileExtension.TXT);

    /// <summary>
    /// Writes the output file.
    /// </summary>
    [Command(Icon = eIcon.Play, Order = 0, CheckStatus = true)]
    public AsyncRelayCommand RunCommand { get; }

    void Run()
    {
        var format = SourceFiles.Format.Value;
        var all = new DataTable();
        foreach (var file in SourceFiles.FileNames.GetFiles())
            all.Merge(ReadFlatFileViewModel.Read(file, format), false, MissingSchemaAction.Add);
        string line(IEnumerable<object?> cells) => string.Join(format.Separator, cells.Select(c => Quote(c?.ToString() ?? string.Empty, format)));
        File.WriteAllLines(OutputFile.GetSingleFile(), [line(all.Columns.Cast<DataColumn>().Select(c => c.ColumnName)), .. all.Rows.Cast<DataRow>().Select(r => line(r.ItemArray))]);
        AddStatus(eSeverity.Success, $"{all.Rows.Count} rows written to {OutputFile.GetSingleFile()}");
    }

    /// <summary>
    /// The cell in quotes when it holds the separator or the quote (a quote inside doubled).
    /// </summary>
    static string Quote(string cell, FlatFileFormat format) =>
        string.IsNullOrEmpty(format.Quote) || (!cell.Contains(format.Separator) && !cell.Contains(format.Quote)) ? cell
        : format.Quote + cell.Replace(format.Quote, format.Quote + format.Quote) + format.Quote;
}
