namespace MELVIFEN;

/// <summary>A read-only table: a name, typed columns and rows.</summary>
[Immutable]
public sealed class ImmutableDataTable
{
    public ImmutableDataTable(string name, IEnumerable<string> columnNames, IEnumerable<Type> columnTypes, IEnumerable<object[]> rows)
    {
        Name = name;
        TableInfo = new ImmutableDataRow.Info([.. columnNames], [.. columnTypes]);
        Rows = rows.Select(r => new ImmutableDataRow(r, TableInfo)).ToImmutableArray();
    }

    public string Name { get; }

    public ImmutableDataRow.Info TableInfo { get; }

    public ImmutableArray<string> ColumnNames => TableInfo.ColumnNames;

    public ImmutableArray<ImmutableDataRow> Rows { get; }

    public override string ToString() => Name;
}
