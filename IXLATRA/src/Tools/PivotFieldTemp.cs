using DevExpress.Xpf.PivotGrid;

namespace IXLATRA.Tools
{
	/// <summary>
	/// Temporary remembers some propertie of a pivot grid group column
	/// </summary>
	internal class PivotFieldTemp
	{
		/// <summary>
		/// Snapshot of seven pivot field settings, taken when the object is created.
		/// </summary>
		public string DisplayFolder { get; }
		public string Caption { get; }
		public string FieldName { get; }
		public FieldSummaryType SummaryType { get; }
		public FieldSortMode SortMode { get; }
		public string CellFormat { get; }
		public string ValueFormat { get; }

		public PivotFieldTemp(PivotGridField field)
		{
			FieldName = field.FieldName;
			DisplayFolder = field.DisplayFolder;
			Caption = field.Caption;
			SummaryType = field.SummaryType;
			SortMode = field.SortMode;
			CellFormat = field.CellFormat;
			ValueFormat = field.ValueFormat;
		}

		/// <summary>
		/// Writes the snapshot onto any field, which does not have to be the one it was taken from.
		/// </summary>
		public void SetFieldProperties(PivotGridField field)
		{
			field.FieldName = FieldName;
			field.DisplayFolder = DisplayFolder;
			field.Caption = Caption;
			field.SummaryType = SummaryType;
			field.SortMode = SortMode;
			field.CellFormat = CellFormat;
			field.ValueFormat = ValueFormat;
		} 
	}
}
