/*
 * Holds an immutable grid of doubles keyed by typed row headers and string column headers. The
 * grid is built from a data table or copied from another matrix with a new parent. The table
 * constructor filters rows according to the parent market data, then reads one double per row and
 * column. Reads go through the GetValue overloads, which report each touched cell to
 * SetIsSensitive in the base class so a hedge can record which cells a result depends on.
 * CheckConsistency yields issues for duplicate headers and for cells outside the optional MinValue
 * and MaxValue bounds.
 */
using System.Collections.Frozen;

using MELVIFEN.Data.Properties;

namespace MELVIFEN;

[Immutable]
public class RiskMatrix<T> : RiskMatrixBase where T : class
{
    protected ImmutableMatrix<double> _values { get; }

    public ImmutableArray<T> RowHeaders { get; }

    public override ImmutableArray<string> ColumnHeaders { get; }
    public override IEnumerable<string> RowHeadersAsString => RowHeaders.Select(r => r.ToString());
    public override int NbRows => RowHeaders.Length;

    public double? MinValue { get; }
    public double? MaxValue { get; }


    protected RiskMatrix(string header, ImmutableArray<T> rows, ImmutableArray<string> columns, double[,] value, double actualBump, double representationBump,
        double? minValue, double? maxValue, RiskyMarketData parent)
        : base(parent, header, actualBump, representationBump)
    {
        RowHeaders = rows;
        ColumnHeaders = columns;
        MinValue = minValue;
        MaxValue = maxValue;
        _values = new(value);
    }

    /// <summary>
    /// Treats field 0 of each row as the row header and every later column of the table as a value
    /// column.
    /// </summary>
    public RiskMatrix(ImmutableDataTable dt, double actualBump, double representationBump, double? minValue, double? maxValue, RiskyMarketData parent)
        : this(dt,
              row => Unsafe.As<T>(row.GetField<string>(0)),
              dt.ColumnNames.Skip(1).ToArray(),
              actualBump, representationBump, minValue, maxValue, parent)
    {
    }

    public RiskMatrix(ImmutableDataTable dt, Func<ImmutableDataRow, T> rowHeader, IList<string> columnNames, double actualBump, double representationBump,
        double? minValue, double? maxValue, RiskyMarketData parent)
        : base(parent, dt.Name, actualBump, representationBump)
    {
        var rows = dt.Rows.ToList();

        // For tenor rows the cut-off is the parent's reference date, or the last fixing date for
        // inflation volatility. Rows dated on or before the cut-off are dropped before the grid is
        // filled.
        if (typeof(T) == typeof(Tenor))
        {
            var (referenceDate, _) = parent.MarketRef.GetRefDateAndOffset(parent.Id);

            if (parent is InflationVolatility vol)
                referenceDate = vol.LastFixingDate;

            if (parent is EQDividends eQDividends && rows.Count != 0 && rows[0].GetField<string>("Type") == "Continuous")
            {
                // for EQDividends of type "Continuous", we keep enough rows before referenceDate to populate factors defined with a 1D vol interpolation
                int j = 0;

                for (; j < rows.Count; j++)
                {
                    if (rows[j].Field<DateTime>(0) > referenceDate)
                        break;
                }

                // j is the first row after referenceDate, or rows.Count if there is none, and
                // stepping back one keeps the last row on or before it. Example: with dates
                // before, before, after, j becomes 2 and then 1, so the second and third rows
                // stay. If the first row is already after, j stays 0 and nothing is dropped.
                if (j > 0)
                    j--;

                rows = rows.Skip(j).ToList();
            }
            else
                rows.RemoveAll(dr => parent.GetTenorDate(rowHeader(dr) as Tenor) <= referenceDate);

            if (rows.None())
            {
                // all tenors are expired which is allowed, but we need to make sure that at least one is populated with an arbitrary tenor
                // that is not too expired (otherwise short-expired options previously added in HedgeMarket.AddTradedProduct won't be rolled and will induce an error in MarketData Check)
                if (dt.Rows.Length != 0 && parent is not FutureAdjustment)
                {
                    // The last table row is reused with its first field overwritten, so rowHeader
                    // later yields a one-week tenor while the value columns keep that row's
                    // numbers.
                    var row = dt.Rows[^1];
                    var itemArray = row.ItemArray.ToArray();
                    itemArray[0] = Period._1W.AsString();

                    rows = new() { new ImmutableDataRow(itemArray, row.TableInfo) };
                }
            }
        }
        else if(parent is FXSpot)
            rows.RemoveAll(dr => ((string)dr[0]).Contains("HRK") || FX.TryGet((string)dr[0]) == null);

        RowHeaders = rows.Select(row => rowHeader(row)).ToImmutableArray();
        // Display names lose leading underscores and turn the remaining ones into spaces, so
        // "_3M_6M" becomes "3M 6M". Values are still read by the raw columnNames, so both lists
        // must stay index-aligned.
        ColumnHeaders = columnNames.Select(col => col.TrimStart('_').Replace('_', ' ')).ToImmutableArray();
        double[,] value = new double[RowHeaders.Length, ColumnHeaders.Length];

        for (int i = 0; i < RowHeaders.Length; i++)
        {
            for (int j = 0; j < ColumnHeaders.Length; j++)
            {
                value[i, j] = rows[i].Field<double>(columnNames[j]);
            }
        }

        _values = new(value);
        MinValue = minValue;
        MaxValue = maxValue;
    }

    public RiskMatrix(ImmutableDataTable dt, string column, double actualbump, double representationBump, double? minValue, double? maxValue, RiskyMarketData parent)
        : this(dt,
              row => Unsafe.As<T>(row.GetField<string>(0)),
              new string[] { column },
              actualbump, representationBump, minValue, maxValue, parent)
    {
    }

    /// <summary>
    /// Shares the grid, headers and bounds with the source. Only the parent changes, and with it
    /// the market that the sensitivity calls consult.
    /// </summary>
    protected RiskMatrix(RiskMatrix<T> matrix, RiskyMarketData parent) : base(matrix, parent)
    {
        _values = matrix._values;
        RowHeaders = matrix.RowHeaders;
        ColumnHeaders = matrix.ColumnHeaders;
        MinValue = matrix.MinValue;
        MaxValue = matrix.MaxValue;
    }

    public override RiskMatrix<T> ChangeMarketData(RiskyMarketData md) => new(this, md);

    public override double GetValue_(int i, int j) => GetValue(i, j, 1.0);

    /// <summary>
    /// A zero coeff, or an index past the last row or column, returns 0 without marking the cell.
    /// This lets callers pass i + 1 with a zero weight at the end of the grid.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public double GetValue(int i, int j, double coeff = 1.0)
    {
        if (coeff == 0.0 || i >= RowHeaders.Length || j >= ColumnHeaders.Length)
            return 0.0;

        SetIsSensitive(i, j);
        return coeff * _values[i, j];
    }

    /// <summary>
    /// Reads column 0 with no bounds check, unlike the three-argument overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public sealed override double GetValue(int i)
    {
        SetIsSensitive(i, 0);
        return _values[i, 0];
    }

    /// <summary>
    /// Linear blend of rows i and i + 1 in column 0: coeff1 = 0.7 gives 0.7 * v[i] + 0.3 * v[i +
    /// 1]. A weight of exactly 1 reads only row i, so the last row can be passed safely.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public double GetValue(int i, double coeff1)
    {
        if (coeff1 == 1.0)
            return GetValue(i);

        return coeff1 * GetValue(i) + (1 - coeff1) * GetValue(i + 1);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public double GetValue(int i, double coeff1, int j)
    {
        if (coeff1 == 1.0)
            return GetValue(i, j);

        return coeff1 * GetValue(i, j) + (1 - coeff1) * GetValue(i + 1, j);
    }

    /// <summary>
    /// A header that is not found gives 0 here and null in TryGetValue; both read only column 0.
    /// </summary>
    public double GetValue(T row)
    {
        var i = RowHeaders.IndexOf(row);

        if (i == -1)
            return 0.0;

        return GetValue(i);
    }

    public double? TryGetValue(T row)
    {
        var i = RowHeaders.IndexOf(row);

        if (i == -1)
            return null;

        return GetValue(i);
    }


    /// <summary>
    /// Reports duplicate headers once, then one issue for each cell strictly below MinValue or
    /// above MaxValue. Each issue carries the cell's row and column names, its value and the bound.
    /// </summary>
    public override IEnumerable<MarketIssue> CheckConsistency(eSeverity severity)
    {
        if (RowHeaders.AreAllDistinct() == false || ColumnHeaders.AreAllDistinct() == false)
            yield return new MarketIssue(new MarketDataItem(this), Resources.Duplicate_row_or_column);

        if (MinValue is not null)
            for (int i = 0; i < _values.NbRows; i++)
                for (int j = 0; j < _values.NbColumns; j++)
                    if (_values[i, j] < MinValue.Value)
                        yield return new MarketIssue(new MarketDataItem(this, RowHeaders[i].ToString(), ColumnHeaders[j]), string.Format(Resources.err_value_too_low, MinValue.Value), _values[i, j], MinValue.Value);

        if (MaxValue is not null)
            for (int i = 0; i < _values.NbRows; i++)
                for (int j = 0; j < _values.NbColumns; j++)
                    if (_values[i, j] > MaxValue.Value)
                        yield return new MarketIssue(new MarketDataItem(this, RowHeaders[i].ToString(), ColumnHeaders[j]), string.Format(Resources.err_value_too_high, MaxValue.Value), _values[i, j], MaxValue.Value);
    }


    /// <summary>
    /// Exports one text column named firstRowHeader followed by one double column per column
    /// header, in grid order.
    /// </summary>
    public System.Data.DataTable ToDataTable(string firstRowHeader)
    {
        var dt = new System.Data.DataTable(Header);

        dt.Columns.Add(firstRowHeader, typeof(string));

        foreach (var col in ColumnHeaders)
        {
            dt.Columns.Add(col, typeof(double));
        }

        for (int i = 0; i < RowHeaders.Length; i++)
        {
            var row = dt.NewRow();
            row[0] = RowHeaders[i];

            for (int j = 0; j < ColumnHeaders.Length; j++)
            {
                row[j + 1] = _values[i, j];
            }

            dt.Rows.Add(row);
        }

        return dt;
    }

    public double GetMax() => _values.Values.Max();

    public double GetAverage() => _values.Values.Average();
}
