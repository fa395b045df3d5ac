using System.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Denotes that the view model players the role of a chart
/// </summary>
public interface IChartViewModel
{
    /// <summary>
    /// Denotes the container of this chart view model
    /// </summary>
    ContainerViewModel Parent { get; }

    /// <summary>
    /// Returns the underlying data table of the chart
    /// </summary>
    /// <returns></returns>
    DataTable ToDataTable();

    /// <summary>
    /// The currently selected line (or <value>null</value> if no line is currently selected)
    /// </summary>
    LineViewModel SelectedLine { get; set; }

    /// <summary>
    /// The last plotted line (or <value>null</value> if no line has been plotted)
    /// </summary>
    LineViewModel LastLine { get; }

    /// <summary>
    /// Adds a new line to the chart
    /// </summary>
    /// <param name="line">The view model to add</param>
    void AddLine(LineViewModel line);

    /// <summary>
    /// Clears the change tracking on the lines
    /// </summary>
    void TrackChanges();

    /// <summary>
    /// Denotes that the view model allows to re-calculate automatically when its references
    /// are changing.
    /// </summary>
    bool AllowRealTime { get; }

    /// <summary>
    /// Returns the next color in the XL color palette to be assigned to a new line on the chart
    /// </summary>
    /// <returns></returns>
    string GetNextColor();
}
