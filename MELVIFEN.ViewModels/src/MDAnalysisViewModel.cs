using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;

namespace MELVIFEN.ViewModels;

using static eFormat;
using static eMarketDataType;
using static StaticData;

/// <summary>
/// Base type for all MDA grids
/// </summary>
/// <typeparam name="T">The type of grid row type</typeparam>
public abstract class MDAnalysisViewModel<T> : MDAnalysisViewModelBase
{
    /// <summary>
    /// Core calculation method. Takes a row in the grid as input and returns an object of type T, where T has
    /// one property per column in the output grid.
    /// </summary>
    /// <param name="row">Each row in the grid is given an object and this method calculates some underlying set of
    /// properties that compose the values of multiple cells. This is the object in question.</param>
    /// <param name="market">The market in use.</param>
    /// <param name="pricingParams">The inputs specific to the pricing method the user is calculating with.</param>
    /// <param name="tableParam">This method is called for every row in the grid in parallel. Table params is an
    /// optional output of a single-threaded pre-calculation method that can da data optimisation work that is
    /// thread-safe to share between the parallel calls.</param>
    /// <returns>An instance of T, which is a convenience class with a chosen set of properties that map to
    /// cells in the grid but where the calculation occurs once, not once per cell.</returns>
    public abstract T CalculateRow(object row, Market market, PricingParams pricingParams, object tableParam);

    protected MDAnalysisViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
    }

    /// <summary>
    /// Builds the initial shell of the rectangular grid (i.e. what will normally have a data value for every 
    /// cell in the grid).
    /// </summary>
    /// <returns></returns>
    protected sealed override DataTable BuildGrid()
    {
        // Column order follows T's instance properties; column 0 is the row header and
        // CalculateDataTable indexes accessors by the same positions.
        var infos = typeof(T).GetInstanceProperties().ToArray();
        var ret = new DataTable(ToString());

        for (var i = 0; i < infos.Length; i++)
        {
            var info = infos[i];
            var columnDescriptor = new ColumnDescriptor(info);
            // double properties become DataItem columns, so each cell carries its own format and
            // state.
            var col = new DataColumn(info.Name, info.PropertyType == typeof(double) ? typeof(DataItem) : info.PropertyType);
            var attribute = info.GetCustomAttribute<ColumnAttribute>();
            var toolTip = attribute?.ToolTip ?? Data.Properties.Resources.ResourceManager.GetString("TT_" + info.Name);
            if (!string.IsNullOrEmpty(toolTip))
                col.ExtendedProperties[eExtendedProperty.ToolTip] = toolTip;
            if (info.PropertyType != typeof(double))
            {
                // The first non-double column is the header and is never editable.
                if (i == 0)
                    col.ExtendedProperties[eExtendedProperty.IsReadOnly] = true;
                // Other non-double columns can be edited only in grids that allow new rows.
                if (CanAddRows && !columnDescriptor.IsReadOnly)
                {
                    col.ExtendedProperties[eExtendedProperty.AllowEdit] = true;
                }
                if (attribute?.MinWidth is { } width)
                    col.ExtendedProperties[eExtendedProperty.MinWidth] = width;
                if (attribute?.DateFormat is { } dateFormat)
                    col.ExtendedProperties[eExtendedProperty.DefaultExcelFormat] = dateFormat;
                else if (attribute?.GetFormat() is { } format)
                    col.ExtendedProperties[eExtendedProperty.DefaultExcelFormat] = format.GetFormat(false);
            }
            ret.Columns.Add(col);
        }

        BuildRows(ret);
        // Subscribed after BuildRows, so filling the initial rows does not raise RowChanged.
        ret.RowChanged += Grid_RowChanged;
        return ret;
    }

    /// <summary>
    /// Creates a new row in a MDA grid and sets the header column to some category, such as product or tenor
    /// </summary>
    /// <param name="dt">The MDA table</param>
    /// <param name="header">An object representing the grid row, e.g. product, tenor, time etc.</param>
    /// <returns>A new row, ready for 'set' methods to add data items</returns>
    protected sealed override DataRow CreateRow(DataTable dt, object header)
    {
        var newRow = dt.NewRow();

        var infos = typeof(T).GetInstanceProperties().ToArray();
        for (var i = 0; i < infos.Length; i++)
        {
            var info = infos[i];
            if (info.PropertyType == typeof(double))
            {
                // Each double cell gets a DataItem using the column's format, or the view's Format
                // when the property has none.
                newRow[info.Name] = new DataItem(this, newRow, info.Name, 
                    info.GetCustomAttribute<ColumnAttribute>()?.GetFormat() ?? Format);
            }
            else if (i == 0)
            {
                // Only column 0 takes the header; other non-double columns stay empty.
                newRow[info.Name] = header;
            }
        }

        dt.Rows.Add(newRow);

        return newRow;
    }

    /// <summary>
    /// Where the data tables is built and calculated the call comes here
    /// </summary>
    /// <param name="dt">The grid to calculate</param>
    protected sealed override void CalculateDataTable(DataTable dt)
    {
        var pricingParams = GetPricingParams();
        // Gives one market, or two when a base is subtracted; with two, cells show first minus
        // second.
        var markets = Parent_.GetMarkets(MarketName.Value, SubtractBase.Value);
        var tableParams = new object[markets.Length];
        for (var i = 0; i < markets.Length; i++)
        {
            // Market data is preloaded and table parameters precomputed in one thread before rows
            // run in parallel.
            markets[i].PreloadMarketData(GetRequiredMarketData(markets[i]), true, true);
            tableParams[i] = PreCalculateTable(markets[i], pricingParams);
        }
        // Accessor j matches column j because columns were built from the same property list in
        // order.
        var accessors = typeof(T).GetInstanceProperties().Select(pi => PropertyAccessor<T>.GetPropertyAccessor(pi.Name)).ToArray();

        ParallelOrNot.For(0, dt.Rows.Count, i =>
        {
            var row = dt.Rows[i];
            var header = GetRowHeader(row);
            var results = new T[markets.Length];
            for (var j = 0; j < markets.Length; j++)
                results[j] = CalculateRow(header, markets[j], pricingParams, tableParams[j]);
            // Starts at 1 because column 0 is the header.
            for (var j = 1; j < dt.Columns.Count; j++)
            {
                if (dt.Columns[j].DataType != typeof(DataItem)) continue;
                var cell = row.GetField<DataItem>(j);
                var val = accessors[j].GetObject(results[0]);
                // double.MinValue or MaxValue in the first market means no value, leaving the cell
                // unchanged; the second market's result is not checked.
                if ((double) val == double.MinValue || (double) val == double.MaxValue) continue;
                if (markets.Length == 2)
                    val = (double) val - (double) accessors[j].GetObject(results[1]);
                // Rounds to the cell's format, e.g. 1.23456 with two decimals shown becomes 1.23.
                cell.Value = ((double) val).Round(cell.Format);
            }
        });
    }

    /// <summary>
    /// Calculates the change in the underlying asset (usually a forward rate or a volatility; used for greeks)
    /// </summary>
    /// <param name="date">The row date in question</param>
    /// <param name="column">The column name</param>
    /// <param name="market">The market</param>
    /// <param name="pricingParams">The pricing parameters</param>
    /// <param name="tableParam">The pre-calculated table parameters</param>
    /// <returns>The value as specified</returns>
    public sealed override double CalculateForward(DateTime date, string column, Market market, PricingParams pricingParams, object tableParam) => 
        PropertyAccessor<T, double>.Getters[column](CalculateRow(date, market, pricingParams, tableParam));

    /// <summary>
    /// Refreshes a single cell by calculating its whole row against the given market
    /// </summary>
    /// <param name="market">The market data</param>
    /// <param name="pricingParams">The pricing parameters</param>
    /// <param name="row">The grid row</param>
    /// <param name="column">The column in the grid</param>
    /// <returns>The cell value</returns>
    public override double RefreshOneCell(Market market, PricingParams pricingParams, object row, string column)
    {
        // Precomputes table parameters for this market each call, so refreshing many cells one by
        // one repeats that work.
        var tableParam = PreCalculateTable(market, pricingParams);
        var result = CalculateRow(row, market, pricingParams, tableParam);
        return PropertyAccessor<T, double>.Getters[column](result);
    }

    /// <summary>
    /// A row is calculated whole, from the table's parameters alone.
    /// </summary>
    protected sealed override object? PreCalculateCellParam(object row, Market market, PricingParams pricingParams, object? tableParam) => tableParam;

    /// <summary>
    /// Row calculation goes through CalculateRow, so the per-cell hooks of the base must never be
    /// reached.
    /// </summary>
    [ExcludeFromCodeCoverage]
    protected sealed override object PreCalculateRow(object row, Market market, PricingParams? pricingParams, object? tableParam) => 
        throw new InvalidOperationException();

    [ExcludeFromCodeCoverage]
    public sealed override double CalculateCell(object row, string column, Market market, PricingParams? pricingParams,
        object? param) => throw new InvalidOperationException();
}
