using System.Data;

namespace MELVIFEN;

/// <summary>
/// Typed reads of a DataRow's fields.
/// </summary>
public static class DataRowExtensions
{
    /// <summary>The field of the column at index, as a T (default when DBNull).</summary>
    public static T GetField<T>(this DataRow row, int index) => row.Field<T>(index)!;
}
