/*
 * Extends the DevExpress grid's auto-generating column event arguments so handlers also receive a
 * column descriptor for that column.
 */
using DevExpress.Xpf.Grid;
using ColumnDescriptor = MELVIFEN.ColumnDescriptor;

namespace IXLATRA.Tools;

public class MELVIFENAutoGeneratingColumnEventArgs : AutoGeneratingColumnEventArgs
{
	public ColumnDescriptor ColumnDescriptor { get; set; }
	/// <summary>
	/// The column goes to the base constructor; the descriptor is stored as given, with no null
	/// check.
	/// </summary>
	public MELVIFENAutoGeneratingColumnEventArgs(ColumnBase column, ColumnDescriptor columnDescriptor) : base(column)
	{
		ColumnDescriptor = columnDescriptor;
    }
}
