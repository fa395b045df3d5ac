using MathNet.Numerics.LinearAlgebra;
using Vector = MathNet.Numerics.LinearAlgebra.Vector<double>;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A yield curve calibrated to trades that a repository made public: its quotes moved so that the curve prices the
/// trades' swaps at their rates, each trade weighted by its notional and, through the half-life, by how recent it
/// is; quotes that no trade informs stay as they were (a least squares fit, by Gauss-Newton steps, held to the
/// curve's quotes).
/// </summary>
public class CurveCalibration
{
    /// <summary>
    /// How strongly the quotes are held to where they were, against trades whose weights sum to one.
    /// </summary>
    const double Stiffness = 1e-4;

    /// <summary>
    /// The bump of a quote to measure the trades' sensitivities.
    /// </summary>
    const double Bump = 1e-4;

    readonly IReadOnlyList<CurveStripped> _curves;
    readonly SDR_IRFlowTrade[] _trades;
    readonly double _halfLifeInHours;

    /// <summary>
    /// The calibration of the curve (stripped in the market the trades are read in) to the trades.
    /// </summary>
    public CurveCalibration(CurveStripped curve, SDR_IRFlowTrade[] trades, double halfLifeInHours) : this([curve], trades, halfLifeInHours) { }

    /// <summary>
    /// The calibration of the curves together, each trade on the curve of its name (the first curve when none has it).
    /// </summary>
    protected CurveCalibration(IReadOnlyList<CurveStripped> curves, SDR_IRFlowTrade[] trades, double halfLifeInHours) =>
        (_curves, _trades, _halfLifeInHours) = (curves, trades, halfLifeInHours);

    /// <summary>
    /// The market of the curves, with the calibrated quotes in place of theirs.
    /// </summary>
    public Market Calibrate()
    {
        var market = _curves[0].MarketRef;
        var x0 = _curves.SelectMany(c => c.Pillars.Select(p => p.Quote)).ToArray();
        var last = _trades.Max(t => t.TimeStamp);
        var weights = Vector.Build.Dense([.. _trades.Select(t => t.Notional * Math.Pow(0.5, (last - t.TimeStamp).TotalHours / _halfLifeInHours))]);
        weights /= weights.Sum();
        var quotes = Vector.Build.Dense([.. _trades.Select(t => t.Value)]);
        var curveOf = _trades.Select(t => Math.Max(0, _curves.ToList().FindIndex(c => c.Id.Name == t.Name))).ToArray();

        var x = Vector.Build.Dense(x0);
        for (int iteration = 0; iteration < 4; iteration++)
        {
            var rates = Price(market, x);
            var jacobian = Matrix<double>.Build.Dense(_trades.Length, x.Count);
            for (int j = 0; j < x.Count; j++)
            {
                var bumped = x.Clone();
                bumped[j] += Bump;
                jacobian.SetColumn(j, (Price(market, bumped) - rates) / Bump);
            }
            var weighted = jacobian.TransposeThisAndMultiply(Matrix<double>.Build.DenseOfDiagonalVector(weights));
            var step = (weighted * jacobian + Stiffness * Matrix<double>.Build.DenseIdentity(x.Count))
                .Solve(weighted * (quotes - rates) + Stiffness * (Vector.Build.Dense(x0) - x));
            x += step;
            if (step.AbsoluteMaximum() < 1e-10)
                break;
        }
        return Replace(market, x);

        Vector Price(Market m, Vector q)
        {
            var curves = Replace(m, q);
            return Vector.Build.Dense([.. _trades.Select((t, k) =>
            {
                var start = t.TimeStamp.Date.AddTenor(t.Start);
                start = start < m.PricingDate ? m.PricingDate : start;
                return ((CurveStripped)curves.GetMarketData(_curves[curveOf[k]].Id)).GetSwapRate(start, start.AddTenor(t.End));
            })]);
        }
    }

    /// <summary>
    /// The market with the curves' quotes taken in turn from the vector.
    /// </summary>
    DerivedMarket Replace(Market market, Vector quotes)
    {
        int offset = 0;
        var replaced = new List<RawMarketData>();
        foreach (var curve in _curves)
        {
            var n = curve.Pillars.Length;
            replaced.Add(curve.WithQuotes([.. quotes.SubVector(offset, n)]));
            offset += n;
        }
        return new(market, replaced);
    }
}
