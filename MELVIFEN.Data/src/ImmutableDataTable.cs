namespace MELVIFEN;

/// <summary>A read-only table: a name, typed columns and rows. Columns given no type are of doubles.</summary>
[Immutable]
public sealed class ImmutableDataTable
{
    public ImmutableDataTable(string name, IEnumerable<string> columnNames, IEnumerable<Type> columnTypes, IEnumerable<object[]> rows)
    {
        Name = name;
        ImmutableArray<string> names = [.. columnNames];
        TableInfo = new ImmutableDataRow.Info(names, [.. columnTypes.Concat(Enumerable.Repeat(typeof(double), names.Length)).Take(names.Length)]);
        Rows = rows.Select(r => new ImmutableDataRow(r, TableInfo)).ToImmutableArray();
    }

    public string Name { get; }

    public ImmutableDataRow.Info TableInfo { get; }

    public ImmutableArray<string> ColumnNames => TableInfo.ColumnNames;

    public ImmutableArray<ImmutableDataRow> Rows { get; }

    public override string ToString() => Name;

    /// <summary>
    /// A calculation table (System.Data) of the same name, columns and rows, that a screen can edit.
    /// </summary>
    public System.Data.DataTable ToDataTable()
    {
        var table = new System.Data.DataTable(Name);
        for (var i = 0; i < ColumnNames.Length; i++)
            table.Columns.Add(ColumnNames[i], TableInfo.ColumnTypes[i]);
        foreach (var row in Rows)
            table.Rows.Add([.. row.ItemArray]);
        return table;
    }

    /// <summary>
    /// The column types of a table keyed by text (a tenor, an expiry) whose other columns hold numbers.
    /// </summary>
    public static ImmutableArray<Type> DefaultColumnTypes { get; } = [typeof(string)];

    /// <summary>
    /// The "Params" table of a market data: a column per parameter, one row of their values.
    /// </summary>
    public static Builder BuildParamsTable(IReadOnlyDictionary<eColumn, object> parameters)
    {
        var builder = new Builder("Params", parameters.Keys.Select(k => k.ToString()), parameters.Values.Select(v => v.GetType()));
        builder.Rows.Add([.. parameters.Values]);
        return builder;
    }

    /// <summary>
    /// A table built a row at a time; an enum value is written as its name.
    /// </summary>
    public sealed class Builder(string name, IEnumerable<string> columnNames, IEnumerable<Type> columnTypes)
    {
        public Builder(Enum name, IEnumerable<string> columnNames, IEnumerable<Type> columnTypes) : this(name.ToString(), columnNames, columnTypes)
        {
        }

        readonly string[] _columnNames = [.. columnNames];

        public List<object[]> Rows { get; } = [];

        public void AddRow(params object[] values) => Rows.Add([.. values.Select(v => v is Enum e ? e.ToString() : v)]);

        /// <summary>
        /// A row of a key and its numbers, rounded as the format shows them when one is given.
        /// </summary>
        public void AddNumericRow(string key, IEnumerable<double> values, eFormat? format = null) =>
            Rows.Add([key, .. values.Select(v => (object)(format is eFormat f ? v.Round(f) : v))]);

        /// <summary>
        /// Adds the row when it has a number for each column; returns whether it did.
        /// </summary>
        public bool TryAddNumericRow(string key, IEnumerable<double> values)
        {
            var numbers = values.ToArray();
            if (numbers.Length != _columnNames.Length - 1)
                return false;
            AddNumericRow(key, numbers);
            return true;
        }

        public ImmutableDataTable ToImmutable() => new(name, _columnNames, columnTypes, Rows);
    }
}
