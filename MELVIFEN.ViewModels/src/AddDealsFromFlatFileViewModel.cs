using System.Reflection;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Reads deals from flat files: the header line names, column by column, the <see cref="GenericDeal"/> fields
/// (Taxonomy, Currency, Notional, StartDate...), and each other line is a deal, its cells written in Format. A line
/// that cannot be read is reported with its file and number, and left out.
/// </summary>
[ViewModel(Category = eViewModelCategory.AddDealsFromFiles, Title = nameof(MELVIFEN.Data.Properties.Resources.AddDealsFromFlatFile))]
public sealed class AddDealsFromFlatFileViewModel : AddDealsFromFileViewModelBase, IAddDealsFromFlatFileViewModelBase
{
    /// <summary>
    /// A screen of the given portfolio window.
    /// </summary>
    public AddDealsFromFlatFileViewModel(PortfolioViewModel parent) : base(parent) => RunCommand = CreateCommand(Run);

    [Command(Icon = eIcon.Play, Order = 0, CheckStatus = true, CanCancel = true, OpenLogOnError = true, ToolTip = "TT_LoadFiles")]
    public AsyncRelayCommand RunCommand { get; }

    /// <inheritdoc/>
    [Property]
    public BindablePath Files { get; } = new(string.Empty, eFileExtension.CSV, eFileExtension.TXT) { MultiSelect = true };

    /// <summary>
    /// How the files write their cells: semicolons between them, numbers in the invariant culture, dates as
    /// yyyy-MM-dd.
    /// </summary>
    public FlatFileFormat Format { get; set; } = new();

    /// <inheritdoc/>
    public override void PostProcess(int dealNumber, MELVIFENDeal deal)
    {
        // A deal id of 0 means no id was assigned, so the row keeps its previous value.
        if (deal.DealId != 0)
            Items.Selection[dealNumber].DealId = deal.DealId;
    }

    void Run()
    {
        StatusItems.Clear();
        Items.Clear();
        var deals = new List<GenericDeal>();
        foreach (var file in Files.GetFiles())
        {
            var lines = FileTools.ReadAllLines(file);
            if (lines.Length == 0)
                continue;
            var columns = lines[0].Split(Format.Separator).Select(c => Format.Unquote(c.Trim())).ToArray();
            var fields = columns.Select(c => typeof(GenericDeal).GetProperty(c, BindingFlags.Public | BindingFlags.Instance)).ToArray();
            if (Array.IndexOf(fields, null) is var unknown and >= 0)
            {
                AddStatus(eSeverity.Error, $"{Path.GetFileName(file)}: no deal field {columns[unknown]}");
                continue;
            }
            for (var i = 1; i < lines.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(lines[i]))
                    continue;
                try
                {
                    deals.Add(Read(fields!, lines[i].Split(Format.Separator)));
                }
                catch (Exception ex)
                {
                    AddStatus(eSeverity.Error, $"{Path.GetFileName(file)} line {i + 1}: {ex.Message}");
                }
            }
        }
        Items.Set(deals);
    }

    /// <summary>
    /// The deal of a line: each cell sets the field of its column; an empty cell leaves it as it is.
    /// </summary>
    GenericDeal Read(PropertyInfo[] fields, string[] cells)
    {
        var deal = new GenericDeal(RateFormat.Value);
        for (var c = 0; c < fields.Length && c < cells.Length; c++)
        {
            var cell = Format.Unquote(cells[c].Trim());
            if (cell.Length == 0)
                continue;
            if (fields[c].GetValue(deal) is BindableObject<Currency> currency)
                currency.SetValue(Currency.Get(cell));
            else
                fields[c].SetValue(deal, FlatFileParser.Convert(cell, fields[c].PropertyType, Format));
        }
        return deal;
    }
}
