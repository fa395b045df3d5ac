using System.Globalization;

namespace MELVIFEN;

/// <summary>A read-only row of an ImmutableDataTable; cells are read by index or column name.</summary>
[Immutable(AcceptArrays = true)]
public sealed class ImmutableDataRow(object[] itemArray, ImmutableDataRow.Info tableInfo)
{
    /// <summary>The column names and types that the rows of one table share.</summary>
    [Immutable]
    public sealed record Info(ImmutableArray<string> ColumnNames, ImmutableArray<Type> ColumnTypes)
    {
        public int IndexOf(string column) =>
            ColumnNames.IndexOf(column) is var i && i >= 0 ? i : throw new ArgumentException($"No column '{column}'", nameof(column));
    }

    public ImmutableArray<object> ItemArray { get; } = [.. itemArray];

    public Info TableInfo { get; } = tableInfo;

    public object this[int index] => ItemArray[index];

    public object this[string column] => ItemArray[TableInfo.IndexOf(column)];

    /// <summary>The cell converted to T (a DBNull or missing cell gives default).</summary>
    public T GetField<T>(int index)
    {
        var value = index < ItemArray.Length ? ItemArray[index] : null;
        if (value is null or DBNull)
            return default!;
        if (value is T t)
            return t;
        var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        return (T)(type == typeof(string) ? Convert.ToString(value, CultureInfo.InvariantCulture)! : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
    }

    public T Field<T>(string column) => GetField<T>(TableInfo.IndexOf(column));

    public T Field<T>(int index) => GetField<T>(index);

    public T GetField<T>(string column) => GetField<T>(TableInfo.IndexOf(column));

    public T GetField<T>(eColumn column) => GetField<T>(column.ToString());

    /// <summary>The cell of the column, an enum member's name, read as that member.</summary>
    public T ParseField<T>(eColumn column) where T : struct, Enum => Enum<T>.Parse(GetField<string>(column));

    /// <summary>The cell of the column converted to T; null when the row has no such column or the cell is empty.</summary>
    public T? TryParseValue<T>(eColumn column) where T : struct =>
        TableInfo.ColumnNames.IndexOf(column.ToString()) is var i && i >= 0 && this[i] is not (null or DBNull or "") ? GetField<T>(i) : null;
}
