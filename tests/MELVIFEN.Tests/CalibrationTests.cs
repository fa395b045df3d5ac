namespace MELVIFEN.Tests;

/// <summary>
/// The fit that the calibration screens run.
/// </summary>
public class CalibrationTests
{
    [Fact]
    public void The_solver_fits_the_parameters_to_the_residuals_and_keeps_them_within_their_bounds()
    {
        // A decay a.exp(-b.t) observed with a = 2, b = 0.5; b is capped at 0.4 in the second fit.
        double[] t = [0, 0.5, 1, 2, 3, 5];
        var y = t.Select(ti => 2 * Math.Exp(-0.5 * ti)).ToArray();
        void fcn(MathNet.Numerics.LinearAlgebra.Vector<double> x, MathNet.Numerics.LinearAlgebra.Vector<double> fi)
        {
            for (var i = 0; i < t.Length; i++)
                fi[i] = x[0] * Math.Exp(-x[1] * t[i]) - y[i];
        }

        var free = new LevenbergMarquardtSolver(fcn, t.Length) { InitialValues = [1, 1], EpsX = 1e-10, MaxIterations = 100 }.Solve();
        Assert.Equal(2, free[0], 6);
        Assert.Equal(0.5, free[1], 6);

        var capped = new LevenbergMarquardtSolver(fcn, t.Length) { InitialValues = [1, 0.1], LowerBounds = [0, 0], UpperBounds = [double.PositiveInfinity, 0.4], EpsX = 1e-10, MaxIterations = 100 }.Solve();
        Assert.Equal(0.4, capped[1], 10);
        Assert.InRange(capped[0], 1.5, 2);
    }
}
