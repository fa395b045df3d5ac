using ClosedXML.Excel;

namespace MELVIFEN;

/// <summary>
/// Reading workbooks that users export from a spreadsheet program.
/// </summary>
public static class ExcelProcess
{
    /// <summary>
    /// The cells of the named worksheet from A1 to its last used cell, [row - 1, column - 1]: a number as a
    /// double, a date as a DateTime, a text as a string, a blank cell as null. The workbook is read even while
    /// the spreadsheet program holds it open.
    /// </summary>
    public static object[,] LoadWorksheet(string fileName, string sheetName)
    {
        using var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        using var workbook = new XLWorkbook(stream);
        var sheet = workbook.Worksheet(sheetName);
        var last = sheet.LastCellUsed();
        var range = new object[last?.Address.RowNumber ?? 0, last?.Address.ColumnNumber ?? 0];
        foreach (var cell in sheet.CellsUsed())
        {
            var value = cell.Value;
            range[cell.Address.RowNumber - 1, cell.Address.ColumnNumber - 1] =
                value.IsBlank ? null! : value.IsNumber ? value.GetNumber() : value.IsDateTime ? value.GetDateTime() : value.IsBoolean ? value.GetBoolean() : value.ToString();
        }
        return range;
    }
}
