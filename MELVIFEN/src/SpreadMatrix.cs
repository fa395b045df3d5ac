/*
 * Keeps tenor-by-spread values, where each column names a pair of periods parsed into a
 * PeriodSpread. A known spread is read by interpolating between tenor rows, and a pair with equal
 * periods gives 1. Any other pair is estimated at the expiry through a TriangleInterpolator built
 * over period points in months. Roll is redone here so the rolled matrix is again a SpreadMatrix,
 * with its spreads and interpolator rebuilt.
 */
using MELVIFEN.Data.Properties;

namespace MELVIFEN;

[Immutable]
public sealed class SpreadMatrix : RiskMatrixTenor
{
    private readonly TriangleInterpolator _triangleInterpolator;
    public ImmutableArray<PeriodSpread> Spreads { get; }

    public SpreadMatrix(ImmutableDataTable dt, double actualbump, double representationBump, double? minValue, double? maxValue, RiskyMarketData parent)
        : base(dt, actualbump, representationBump, minValue, maxValue, parent)
    {
        // The column headers already have their underscores turned into spaces; a name that
        // SpreadUnderlying does not know is parsed directly.
        Spreads = ColumnHeaders.Select(n => SpreadUnderlying.TryGet(n)?.ToPeriodSpread() ?? PeriodSpread.Parse(n)).ToImmutableArray();
        _triangleInterpolator = CreateTriangleInterpolator();
    }

    private SpreadMatrix(SpreadMatrix matrix, ImmutableArray<Tenor> rows, ImmutableArray<DateTime> dates, double[,] value, RiskyMarketData parent)
        : base(matrix.Header, rows, matrix.ColumnHeaders, dates, value, matrix.ActualBump, matrix.RepresentationBump, matrix.MinValue, matrix.MaxValue, parent)
    {
        Spreads = ColumnHeaders.Select(n => SpreadUnderlying.TryGet(n)?.ToPeriodSpread() ?? PeriodSpread.Parse(n)).ToImmutableArray();
        _triangleInterpolator = CreateTriangleInterpolator();
    }

    private SpreadMatrix(SpreadMatrix matrix, RiskyMarketData parent) : base(matrix, parent)
    {
        Spreads = matrix.Spreads;
        _triangleInterpolator = matrix._triangleInterpolator;
    }

    public override SpreadMatrix ChangeMarketData(RiskyMarketData md) => new(this, md);

    public double GetValue(SpreadUnderlying underlying, DateTime expiryDate)
    {
        return GetValue(underlying.ToPeriodSpread(), expiryDate);
    }

    public double GetValue(PeriodSpread underlying, DateTime expiryDate)
    {
        int j = Spreads.IndexOf(underlying);

        if (j == -1)
        {
            if (underlying.Period1 == underlying.Period2)
                return 1.0;

            return GetTriangleInterpolation(underlying, expiryDate);
        }
        else
        {
            // When wi is 1 the second weight is 0, so the i + 1 read returns 0 without going out
            // of bounds or marking a sensitivity.
            var (i, wi) = GetRowIndex(expiryDate);
            var w0 = 1 - wi;
            return GetValue(i, j, wi) + GetValue(i + 1, j, w0);
        }
    }

    public override SpreadMatrix Roll(RiskyMarketData parent, int shiftInDays, ImmutableArray<Tenor> tenors, ImmutableArray<DateTime> dates)
    {
        var value = new double[dates.Length, ColumnHeaders.Length];

        for (int i = 0; i < dates.Length; i++)
        {
            var (index, wIndex) = GetRowIndex(dates[i].AddDays(-shiftInDays)); // dates[i] has been shifted, but we do not want the shift for this step (only AFTER dates[i] has been retrieved from the hedge data file)
            for (int j = 0; j < value.GetLength(1); j++)
                value[i, j] = GetValue(index, wIndex, j);
        }

        var res = new SpreadMatrix(this, tenors, dates, value, parent);

        return res;
    }

    private TriangleInterpolator CreateTriangleInterpolator()
    {
        // Each spread adds its own point and the two diagonal points of its periods; a 3 and 12
        // month spread gives (3, 12), (3, 3) and (12, 12). Distinct removes points shared between
        // spreads.
        var points = Spreads.SelectMany(s => new Point[] { new(s.Period1.ToNbMonths(), s.Period2.ToNbMonths()), new(s.Period1.ToNbMonths(), s.Period1.ToNbMonths()), new(s.Period2.ToNbMonths(), s.Period2.ToNbMonths()) }).Distinct();
        return new TriangleInterpolator(points);
    }

    private double GetTriangleInterpolation(PeriodSpread periodSpread, DateTime expiryDate)
    {
        var p = new Point(periodSpread.Period1.ToNbMonths(), periodSpread.Period2.ToNbMonths());
        // Node values are turned into (1 - s) / (Y / X) before interpolating and turned back
        // afterwards; diagonal nodes give 1, which maps to 0. Example: if the interpolator returns
        // 0.03 for months (6, 12), the result is 1 - 0.03 * 2 = 0.94.
        var a = _triangleInterpolator.Interpolate(p, p => { var s = GetValue(new PeriodSpread(p), expiryDate); return (1 - s) / (p.Y / p.X); });
        return 1 - a * (p.Y / p.X);
    }
}
