using DevExpress.Xpf.Grid;

namespace IXLATRA.Tools;

/// <summary>
/// A grid of a deal's legs, its columns generated from their fields as Grid generates them (the deal view choosing
/// which through AutoGeneratingColumn), with the settings that its XAML gives: whether the columns may be fitted to
/// their contents, which fields are sized, when the filter panel shows and whether group footers show. Its results
/// grid is the one PropertyGridControlBehaviour.Results gives it.
/// </summary>
public class MELVIFENPropertyGridControl : Grid
{
    public bool AllowBestFitColumns { get; set; } = true;

    public eFieldSizingMode FieldSizingMode { get; set; }

    public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

    public bool ShowGroupFooters { get; set; }
}
