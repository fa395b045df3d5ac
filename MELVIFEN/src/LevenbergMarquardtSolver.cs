using DVector = MathNet.Numerics.LinearAlgebra.Vector<double>;

namespace MELVIFEN;

/// <summary>
/// Finds the parameters x, within their bounds, that bring m residuals fi(x) closest to zero in the
/// least-squares sense (Levenberg-Marquardt, the Jacobian taken by forward differences, each trial point
/// projected onto the bounds).
/// </summary>
public sealed class LevenbergMarquardtSolver
{
    private readonly Action<DVector, DVector> _fcn;
    private readonly int _m;

    /// <summary>
    /// A solver of the residuals that fcn writes into its second argument, m of them, for the
    /// parameters of its first.
    /// </summary>
    public LevenbergMarquardtSolver(Action<DVector, DVector> fcn, int m)
    {
        _fcn = fcn;
        _m = m;
    }

    /// <summary>
    /// The parameters the search starts from.
    /// </summary>
    public double[] InitialValues { get; init; } = [];

    /// <summary>
    /// The lowest value of each parameter, none when null.
    /// </summary>
    public double[]? LowerBounds { get; init; }

    /// <summary>
    /// The highest value of each parameter, none when null.
    /// </summary>
    public double[]? UpperBounds { get; init; }

    /// <summary>
    /// The search stops once a step moves the parameters by less than this.
    /// </summary>
    public double EpsX { get; init; } = 1e-8;

    /// <summary>
    /// The search stops after this many steps.
    /// </summary>
    public int MaxIterations { get; init; } = 100;

    /// <summary>
    /// The parameters found.
    /// </summary>
    public DVector Solve()
    {
        var x = Project(DVector.Build.DenseOfArray(InitialValues));
        var f = Residuals(x);
        var cost = f.DotProduct(f);
        var mu = 1e-3;
        for (var iteration = 0; iteration < MaxIterations && cost > 0; iteration++)
        {
            var jac = Jacobian(x, f);
            var jtj = jac.TransposeThisAndMultiply(jac);
            var g = jac.TransposeThisAndMultiply(f);
            while (true)
            {
                var a = jtj.Clone();
                for (var i = 0; i < a.RowCount; i++)
                    a[i, i] += mu * Math.Max(jtj[i, i], 1e-12);
                var trial = Project(x - a.Solve(g));
                var step = (trial - x).L2Norm();
                var ft = Residuals(trial);
                var costTrial = ft.DotProduct(ft);
                if (costTrial < cost)
                {
                    (x, f, cost) = (trial, ft, costTrial);
                    mu = Math.Max(mu / 10, 1e-12);
                    if (step < EpsX)
                        return x;
                    break;
                }
                mu *= 10;
                if (step < EpsX || mu > 1e12)
                    return x;
            }
        }
        return x;
    }

    private DVector Residuals(DVector x)
    {
        var f = DVector.Build.Dense(_m);
        _fcn(x, f);
        return f;
    }

    private Matrix<double> Jacobian(DVector x, DVector f)
    {
        var jac = Matrix<double>.Build.Dense(_m, x.Count);
        for (var j = 0; j < x.Count; j++)
        {
            var h = 1e-7 * Math.Max(1, Math.Abs(x[j]));
            // Steps down instead where the upper bound leaves no room above.
            if (UpperBounds is not null && x[j] + h > UpperBounds[j])
                h = -h;
            var xh = x.Clone();
            xh[j] += h;
            jac.SetColumn(j, (Residuals(xh) - f) / h);
        }
        return jac;
    }

    private DVector Project(DVector x)
    {
        for (var i = 0; i < x.Count; i++)
        {
            if (LowerBounds is not null)
                x[i] = Math.Max(x[i], LowerBounds[i]);
            if (UpperBounds is not null)
                x[i] = Math.Min(x[i], UpperBounds[i]);
        }
        return x;
    }
}
