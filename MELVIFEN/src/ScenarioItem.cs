using DevExpress.Data.Filtering;
using MathNet.Numerics.LinearAlgebra;

namespace MELVIFEN;

/// <summary>
/// A scenario applied to the market data that meet the criteria (all when none), with its parameter.
/// </summary>
[Immutable]
public sealed record ScenarioItem(eScenario Scenario, double Value, CriteriaOperator? Criteria)
{
    /// <summary>
    /// Whether the scenario applies to the market data of the id.
    /// </summary>
    public bool AppliesTo(MarketDataId id) => Criteria is null || InMemoryDataService.Evaluate(Criteria, id) is true;

    /// <summary>
    /// The raw market data as the scenario leaves it.
    /// </summary>
    public RawMarketData Apply(RawMarketData raw) => Scenario switch
    {
        eScenario.CurveSmoothingParam => raw.With(new ImmutableDataSet([.. raw.Data.Tables.Select(t => Smooth(t, Value))])),
        eScenario.LocalVolSmoothingParam when raw.Id.Type is eMarketDataType.EQ_Volatility or eMarketDataType.FX_Volatility or eMarketDataType.CO_Volatility or eMarketDataType.CC_Volatility
            => raw.With(new ImmutableDataSet([.. raw.Data.Tables.Select(t => Smooth(t, Value))])),
        eScenario.LocalVolSmoothingParam => raw,
        eScenario.IRVolSmoothingCorrelNone when raw.Id.Type == eMarketDataType.IR_Volatility
            => raw.With(new ImmutableDataSet([.. raw.Data.Tables.Select(t => Smooth(t, Value / Math.Max(1 - Value, 1e-9)))])),
        eScenario.IRVolSmoothingCorrelNone => raw,
        eScenario.ParallelYieldCurve when raw.Id.Type == eMarketDataType.Yield_Curve => raw.With(new ImmutableDataSet([Shift(raw.Data.Tables[0]), .. raw.Data.Tables.Skip(1)])),
        eScenario.ParallelYieldCurve => raw,
        _ => throw new NotSupportedException($"Scenario {Scenario}"),
    };

    /// <summary>
    /// The curve's table with each rate (its second column) moved by the value.
    /// </summary>
    ImmutableDataTable Shift(ImmutableDataTable table) => new(table.Name, table.ColumnNames, table.TableInfo.ColumnTypes,
        table.Rows.Select(r => (object[])[r[0], r.Field<double>(1) + Value, .. r.ItemArray.Skip(2)]));

    /// <summary>
    /// Each number column of the table (of 3 rows or more) smoothed down its rows: the values z closest to
    /// the values y with the least curvature, solving (I + weight D'D) z = y, where D takes second differences.
    /// The IR volatilities are smoothed down their expiries with the weight rho / (1 - rho) of the correlation
    /// rho between neighbouring expiries: none at 0, nearly a straight line at 1.
    /// </summary>
    static ImmutableDataTable Smooth(ImmutableDataTable table, double weight)
    {
        var rows = table.Rows.Select(r => r.ItemArray.ToArray()).ToArray();
        int n = rows.Length;
        if (n < 3)
            return table;
        var d = Matrix<double>.Build.Dense(n - 2, n, (i, j) => j == i || j == i + 2 ? 1 : j == i + 1 ? -2 : 0);
        var a = Matrix<double>.Build.DenseIdentity(n) + weight * d.TransposeThisAndMultiply(d);
        for (int column = 0; column < table.ColumnNames.Length; column++)
        {
            if (table.TableInfo.ColumnTypes[column] != typeof(double))
                continue;
            var z = a.Solve(MathNet.Numerics.LinearAlgebra.Vector<double>.Build.Dense(n, i => (double)rows[i][column]));
            for (int i = 0; i < n; i++)
                rows[i][column] = z[i];
        }
        return new ImmutableDataTable(table.Name, table.ColumnNames, table.TableInfo.ColumnTypes, rows);
    }
}
