namespace MELVIFEN;

/// <summary>The area of a pivot grid that a field stands in.</summary>
public enum eArea
{
    RowArea,
    ColumnArea,
    FilterArea,
    DataArea,
}
