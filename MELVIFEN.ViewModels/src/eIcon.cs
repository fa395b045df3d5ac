/*
 * Maps each command to an image file name through its Description attribute rather than to display
 * text, so renaming a member keeps its icon, while renaming a file needs the matching string
 * changed. Members take implicit values in declaration order.
 */
using System;
using MELVIFEN;
using System.ComponentModel;

namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eIcon
  {
    /// <summary>
    /// Add is 0 and the default; Reverse later uses the minus image that pairs with this plus
    /// image.
    /// </summary>
    [Description("112_Plus_Green_32x32_72.png")]
    Add,
    [Description("book_Thesaurus_32.png")]
    AddToFlatFile,
    [Description("accept.png")]
    Apply,
    [Description("base_globe_32.png")]
    Browse,
    [Description("IssueTracking_32x32.png")]
    Check,
    [Description("CalculateNow_32x32.png")]
    Calculate,
    [Description("CalculateSheet_32x32.png")]
    CalculateTable,
    [Description("base_triangle.png")]
    Calibrate,
    [Description("base_charts.png")]
    Chart,
    /// <summary>
    /// Clear uses NewNoteWhite_32x32.png and NewDocument uses NewDocument_32x32.png; the names are
    /// alike but the files differ.
    /// </summary>
    [Description("NewNoteWhite_32x32.png")]
    Clear,
    /// <summary>
    /// Contribute and Save share save.png, so a lookup from a file name back to a member cannot
    /// tell them apart.
    /// </summary>
    [Description("save.png")]
    Contribute,
    [Description("Convert_32x32.png")]
    Convert,
    [Description("clipboard.png")]
    Copy,
    [Description("CustomizeGrid_32x32.png")]
    CustomizeGrid,
    [Description("delete.png")]
    Delete,
    [Description("pencil_32.png")]
    Edit,
    /// <summary>
    /// The two export icons name 16x16 files, while most others name 32x32 ones.
    /// </summary>
    [Description("ExportToCSV_16x16.png")]
    ExportToCSV,
    [Description("ExportToXLS_16x16.png")]
    ExportToXLS,
    [Description("Filter.png")]
    Filter,
    /// <summary>
    /// Help and HelpAdvanced point to different files, GreyHelp.png and help.png.
    /// </summary>
    [Description("GreyHelp.png")]
    Help,
    [Description("help.png")]
    HelpAdvanced,
    [Description("Hide_32x32.png")]
    Hide,
    [Description("base_cylinder_32.png")]
    Load,
    [Description("base_checkmark_32.png")]
    Lock,
    [Description("NewDocuments_32x32.png")]
    Open,
    [Description("Paste.png")]
    Paste,
    [Description("Play-1-Normal-icon.png")]
    Play,
    [Description("arrow-refresh.png")]
    Refresh,
    [Description("RenameDataSource_32x32.png")]
    Rename,
    [Description("Replace_32x32.png")]
    Replace,
    [Description("112_Minus_Orange_32x32_72.png")]
    Reverse,
    /// <summary>
    /// Roll reuses Convert_32x32.png from Convert, so both commands show the same image.
    /// </summary>
    [Description("Convert_32x32.png")]
    Roll,
    [Description("save.png")]
    Save,
    [Description("save_edit.png")]
    SaveAs,
    [Description("base_binoculars_32.png")]
    Search,
    [Description("SelectTableRow_32x32.png")]
    Select,
    [Description("SelectTable_32x32.png")]
    SelectAll,
    [Description("base_scroll_32.png")]
    Script,
    [Description("base_envelope_32.png")]
    Send,
    [Description("Show_32x32.png")]
    Show,
    [Description("stop-red-icon.png")]
    Stop,
    [Description("base_cog_32.png")]
    Transform,
    [Description("112_DownArrowLong_Blue_32x32_72.png")]
    DownArrow,
    [Description("112_LeftArrowLong_Orange_32x32_72.png")]
    LeftArrow,
    [Description("112_RightArrowLong_Green_32x32_72.png")]
    RightArrow,
    [Description("112_UpArrowLong_Blue_32x32_72.png")]
    UpArrow,
    [Description("base_calendar_32.png")]
    Calendar,
    [Description("chart-curve-icon.png")]
    ChartCurve,
    [Description("chart-line-icon.png")]
    ChartLine,
    /// <summary>
    /// ComplexOperation and Transform both use base_cog_32.png.
    /// </summary>
    [Description("base_cog_32.png")]
    ComplexOperation,
    [Description("Flag.png")]
    Flag,
    [Description("Function_32.png")]
    Formula,
    [Description("history.png")]
    History,
    [Description("NewDocument_32x32.png")]
    NewDocument,
    [Description("base_gauge.png")]
    Performance,
    [Description("Pivot_32x32.png")]
    PivotTable,
    [Description("SwitchRowColumn_32x32.png")]
    PivotTableRow,
    [Description("TableProperties_32x32.png")]
    Properties,
    [Description("settings_32.png")]
    Settings,
    [Description("Table_32.png")]
    Table,
    [Description("XML_Schema.png")]
    XML
  } ;
}
