/*
 * Specialises the risk matrix to tenor rows, each paired with a date, so values can be read at any
 * date by linear interpolation between neighbouring rows. Dates come from the parent's reference
 * date plus a day offset, after the base constructor has dropped expired rows. Roll and
 * Interpolate build a new matrix on other tenors and dates by sampling this one. GetRolledTenors
 * chooses which tenors and dates to roll to. CheckConsistency adds an ordering check, since the
 * date lookup relies on ascending Dates.
 */
namespace MELVIFEN;

[Immutable]
public class RiskMatrixTenor : RiskMatrix<Tenor>
{
    public ImmutableArray<DateTime> Dates { get; } = [];

    protected RiskMatrixTenor(string header, ImmutableArray<Tenor> rows, ImmutableArray<string> columns, ImmutableArray<DateTime> dates, double[,] value, double actualBump, double representationBump,
        double? minValue, double? maxValue, RiskyMarketData parent)
        : base(header, rows, columns, value, actualBump, representationBump, minValue, maxValue, parent)
    {
        Dates = dates;
    }

    public RiskMatrixTenor(ImmutableDataTable dt, Func<ImmutableDataRow, Tenor> rowHeader, Func<Tenor, DateTime>? tenorToDate, string[] columns, double actualBump, double representationBump,
        double? minValue, double? maxValue, RiskyMarketData parent)
        : base(dt, rowHeader, columns, actualBump, representationBump, minValue, maxValue, parent)
    {
        var (refDate, shiftInDays) = parent.MarketRef.GetRefDateAndOffset(parent.Id);
        // Without a converter, each tenor is dated from the parent's reference date, and every
        // date is then moved by shiftInDays.
        tenorToDate ??= t => parent.Id.GetTenorDate(t, refDate);

        Dates = RowHeaders.Select(t => tenorToDate(t).AddDays(shiftInDays)).ToImmutableArray();
    }

    public RiskMatrixTenor(ImmutableDataTable dt, double actualbump, double representationBump, double? minValue, double? maxValue, RiskyMarketData parent)
        : this(dt,
              row => new Tenor(row.GetField<string>(0)),
              null,
              dt.ColumnNames.Skip(1).ToArray(),
              actualbump, representationBump, minValue, maxValue, parent)
    {
    }

    public RiskMatrixTenor(ImmutableDataTable dt, string column, double actualbump, double representationBump, double? minValue, double? maxValue, RiskyMarketData parent)
        : this(dt,
              row => new Tenor(row[0].ToString()),
              null,
              new string[] { column },
              actualbump, representationBump, minValue, maxValue, parent)
    {
    }

    public RiskMatrixTenor(ImmutableDataTable dt, Func<Tenor, DateTime> tenorToDate, string column, double actualbump, double representationBump, double? minValue, double? maxValue, RiskyMarketData parent)
        : this(dt,
              row => new Tenor(row[0].ToString()),
              tenorToDate,
              new string[] { column },
              actualbump, representationBump, minValue, maxValue, parent)
    {
    }

    protected RiskMatrixTenor(RiskMatrixTenor matrix, RiskyMarketData parent) : base(matrix, parent)
    {
        Dates = matrix.Dates;
    }

    public override RiskMatrixTenor ChangeMarketData(RiskyMarketData md) => new(this, md);

    /// <summary>
    /// Binary search over Dates, which must be non-empty and ascending. A date outside the range
    /// clamps to the first or last row with weight 1. Otherwise the weight of row i0 is the share
    /// of the gap still to run. Example: rows on the 1st and 11th with the date on the 4th give
    /// (i0, 7 / 10 = 0.7), so the value is 0.7 of row i0 plus 0.3 of row i0 + 1.
    /// </summary>
    public (int i, double wi) GetRowIndex(DateTime date)
    {
        if (date <= Dates[0])
            return (0, 1.0);

        if (date >= Dates[^1])
            return (Dates.Length - 1, 1.0);

        int i0 = 0;
        int i1 = Dates.Length - 1;

        while (i1 - i0 > 1)
        {
            int i = (i0 + i1) >> 1;

            if (date == Dates[i])
                return (i, 1.0);

            if (date < Dates[i])
                i1 = i;
            else
                i0 = i;
        }

        return (i0, (double)(Dates[i1] - date).Days / (Dates[i1] - Dates[i0]).Days);
    }

    /// <summary>
    /// Retrieve the risk matrix value by interpolation at the requested date.
    /// Requested date must be after the reference date of the parent market data.
    /// </summary>
    /// <returns>Strictly positive value</returns>
    public double GetValue(DateTime date)
    {
        var (i, wi) = GetRowIndex(date);
        return GetValue(i, wi);
    }

    /// <summary>
    /// Uses the same weights as GetValue(DateTime), but each row becomes a Function tied to its row
    /// index and autoDiffIndex. It reads _values directly, so no sensitivity is recorded.
    /// </summary>
    public Function GetValue_Func(DateTime date, int autoDiffIndex)
    {
        var (i, wi) = GetRowIndex(date);

        if (wi == 1.0)
            return new Function(_values[i, 0], i, autoDiffIndex);

        return wi * new Function(_values[i, 0], i, autoDiffIndex) + (1 - wi) * new Function(_values[i + 1, 0], i + 1, autoDiffIndex);
    }

    public override IEnumerable<MarketIssue> CheckConsistency(eSeverity severity)
    {
        foreach (var mi in base.CheckConsistency(severity))
            yield return mi;

        if (Dates.IsOrdered() == false)
            yield return new MarketIssue(new MarketDataItem(this), MELVIFEN.Data.Properties.Resources.Rows_are_not_ordered);
    }

    [ExcludeFromCodeCoverage]
    public RiskMatrixTenor Interpolate(RiskyMarketData parent, ImmutableArray<Tenor> tenors)
    {
        var (referenceDate, shiftInDays) = parent.MarketRef.GetRefDateAndOffset(parent.Id);

        if (parent is InflationVolatility vol)
            referenceDate = vol.LastFixingDate;

        // Keeps only dates strictly after the shifted reference date, so expired tenors drop out
        // before rolling.
        var dates = RowHeaders.Select(t => parent.Id.GetTenorDate(t, referenceDate).AddDays(shiftInDays)).Where(d => d > referenceDate.AddDays(shiftInDays)).ToImmutableArray();

        if (dates.Length == 0) // this may happen on an empty hedge data or when all inflation options are expired
            dates = [parent.Id.GetTenorDate(RowHeaders[^1], referenceDate).AddDays(shiftInDays)];

        return Roll(parent, shiftInDays, tenors, dates);
    }

    /// <summary>
    /// Each new row samples this matrix column by column at its date, using the weights from
    /// GetRowIndex. The result takes the given tenors and dates as its headers.
    /// </summary>
    public virtual RiskMatrixTenor Roll(RiskyMarketData parent, int shiftInDays, ImmutableArray<Tenor> tenors, ImmutableArray<DateTime> dates)
    {
        var value = new double[dates.Length, ColumnHeaders.Length];

        for (int i = 0; i < dates.Length; i++)
        {
            var (index, wIndex) = GetRowIndex(dates[i].AddDays(-shiftInDays)); // dates[i] has been shifted, but we do not want the shift for this step (only AFTER dates[i] has been retrieved from the hedge data file)
            for (int j = 0; j < value.GetLength(1); j++)
                value[i, j] = GetValue(index, wIndex, j);
        }

        var res = new RiskMatrixTenor(Header, tenors, ColumnHeaders, dates, value, ActualBump, RepresentationBump, MinValue, MaxValue, parent);

        return res;
    }

    [ExcludeFromCodeCoverage]
    public (ImmutableArray<Tenor> rolledTenors, ImmutableArray<DateTime> rolledDates) GetRolledTenors(RollMarket rollMarket, Func<MarketData, RiskMatrixTenor> func)
    {
        ImmutableArray<Tenor> rolledTenors;
        ImmutableArray<DateTime> rolledDates;

        // Tenors that all carry a Period are kept and re-dated from the roll pricing date. If any
        // lacks one, the tenors and dates come from the matrix that func extracts from the
        // pricing-date market.
        if (RowHeaders.All(t => t.Period is not null))
        {
            rolledTenors = RowHeaders;
            rolledDates = RowHeaders.Select(t => Parent.Id.GetTenorDate(t, rollMarket.PricingDate)).ToImmutableArray();
        }
        else
        {
            var referenceMatrix = func(rollMarket.PricingDateMarket.GetMarketData(Parent.Id));
            rolledTenors = referenceMatrix.RowHeaders;
            rolledDates = referenceMatrix.Dates;
        }

        return (rolledTenors, rolledDates);
    }
}
