namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen that reads deals from flat (delimited text) files, a deal a line, into the rows of Items;
/// the program shows it as the collection of its rows.
/// </summary>
public interface IAddDealsFromFlatFileViewModelBase
{
    /// <summary>
    /// The files read.
    /// </summary>
    BindablePath Files { get; }

    /// <summary>
    /// The deals read, one row a line.
    /// </summary>
    Collection<GenericDeal> Items { get; }
}
