/*
 * Calibrates, for each simulation date, a leverage line for a local-stochastic volatility model
 * with stochastic rates: a rates-adjusted local vol is divided by the square root of the expected
 * Heston variance at each log-moneyness. That expectation is estimated from Monte Carlo paths with
 * a Gaussian kernel weighted by the inverse numeraire. Dates are processed in order, and each new
 * line is handed to the local-vol state variable, whose paths at that date set the drift used at
 * the next date. LocalStochVolWithStochasticRates works on double and the _Func class repeats the
 * same steps on Function values. LocalVolatilityLine stores one date's line as a spline.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Xml.Serialization;
using MathNet.Numerics.Interpolation;
using MELVIFEN.Excel;

namespace MELVIFEN
{
    /// <summary>
    /// Every line is built in the constructor, and lookups only index into the stored array
    /// afterwards.
    /// </summary>
    [Immutable(AcceptArrays = true)]
    public sealed class LocalStochVolWithStochasticRates : ILocalVolatility, ILocalVolatility<double>
    {
        /// <summary>
        /// Year fractions (days/365) from the pricing date, one per simulation date and parallel to
        /// _sigmaLSV.
        /// </summary>
        readonly ImmutableArray<double> _T;
        readonly LocalVolatility _localVolDeterministicRates;

        readonly LocalVolatilityLine[] _sigmaLSV;

        public AssetUnderlyingBase Asset => _localVolDeterministicRates.Asset;

        public IAssetVolatility AssetVol => _localVolDeterministicRates.AssetVol;

        /// <summary>
        /// sv is cleared and refilled here, and stateVariableHeston must already hold variance
        /// paths for every simulation date.
        /// </summary>
        public LocalStochVolWithStochasticRates(LocalVolatility localVolDeterministicRates, SimulationModel model,
            int nbPaths, StateVariableLocalVol sv, StateVariableHeston stateVariableHeston)
        {
            var asset = localVolDeterministicRates.Asset;
            var market = model.Market;

            var maxT = model.SimulationDates[^1];

            // The grid has N+1 = 51 log-moneyness points spanning plus and minus nbStdevs standard
            // deviations.
            int N = 50;
            var nbStdevs = 5.0;

            _localVolDeterministicRates = localVolDeterministicRates;

            sv.ClearSimulations();

            _T = model.SimulationDates.Select(d => (d - AssetVol.MarketRef.PricingDate).Days / 365.0).ToImmutableArray();

            _sigmaLSV = new LocalVolatilityLine[model.SimulationDates.Length];
            // Slot 0 starts with the deterministic line at t = 0, and the first loop pass
            // overwrites it.
            var lastLV = _localVolDeterministicRates.GetLocalVolatilityLine(0.0);
            _sigmaLSV[0] = lastLV;

            // lastV starts at zero log-moneyness on every path, and lastVnorm starts at variance
            // 1.
            var lastV = new double[nbPaths];
            var lastVnorm = Enumerable.Repeat(1.0, nbPaths).ToArray();
            var lastT = 0.0;

            for (int iDate = 0; iDate < model.SimulationDates.Length; iDate++)
            {
                var t = (model.SimulationDates[iDate] - model.ValueDate).Days / 365.0;
                var dt = t - lastT;
                var d = model.SimulationDates[iDate];
                // stdev is the average implied vol times sqrt(t), and it scales the moneyness grid
                // to the horizon.
                var stdev = AssetVol.GetVolatilities(d, !asset.HasRightOrder).Average() * Math.Sqrt(t);

                // X[i] = stdev·(−5 + 0.2·i); with stdev 0.2 this gives X[0] = −1.0, X[25] = 0 and
                // X[50] = 1.0.
                var X = Enumerable.Range(0, N + 1).Select(i => stdev * (-nbStdevs + i * 2 * nbStdevs / N)).ToArray();

                var localVol = _localVolDeterministicRates.GetLocalVolatilityLine(t);
                // sv first gets the deterministic line for d, and later in this pass it gets the
                // calibrated lv_line for the same date.
                sv.AddSimulation(d, localVol);
                // sigma holds the rates-adjusted local vol on X, and the loops below divide each
                // entry in place.
                double[] sigma = LocalVolWithStochasticRates.CalculateStochasticRateAdjustement(model, Asset, AssetVol, d, localVol, X);

                var inverseNumeraire = model.GetInverseNumeraire<double>(d).Vector;

                var mu = new double[nbPaths];
                var sigmaTemp = new double[nbPaths];
                var num = new double[nbPaths];
                var den = new double[nbPaths];

                // Get heston parameters at model.SimulationDates[iDate]...

                int heston_index = stateVariableHeston.Dates.FindIndexAboveOrEqual(d, false);
                var rho = stateVariableHeston.Rho[heston_index];
                var alpha = stateVariableHeston.Alpha[heston_index];
                var theta = stateVariableHeston.Theta[heston_index];

                // Heston variance on every path at d, which is the value the conditional
                // expectation is taken of.
                var VarTplus = ((StateVariableWithBrownianIncrements)stateVariableHeston).GetSimulation<double>(d).Vector.ToArray(nbPaths);

                for (int iPath = 0; iPath < nbPaths; iPath++)
                {
                    // lastV is the path's log-moneyness at the previous date, so the local vol
                    // comes from the previous calibrated line.
                    var localVolOfSpot = lastLV.GetLocalVol(lastV[iPath]);
                    var vHeston = (lastVnorm[iPath] + VarTplus[iPath]) / 2;   // On applique une dichotomie a 1/2, on peut mieux mais c'est un calcul intermediaire
                    var parSquaredV = Math_.Sqr(localVolOfSpot) * vHeston;
                    var parSquaredVdt = parSquaredV * dt;
                    sigmaTemp[iPath] = Math.Sqrt(parSquaredVdt);
                    // This is the variance step left after removing the mean reversion
                    // Kappa·(theta − vHeston)·dt, divided by alpha.
                    var dVoriginal = (VarTplus[iPath] - lastVnorm[iPath] - stateVariableHeston.Kappa * (theta - vHeston) * dt) / alpha;
                    // mu is the path's conditional mean of log-moneyness: the previous value, plus
                    // rho times the local vol times the variance shock, minus the half-variance
                    // drift.
                    mu[iPath] = lastV[iPath] + rho * localVolOfSpot * dVoriginal - 0.5 * parSquaredVdt;
                }

                // The spot's own noise has standard deviation sqrt(1−rho²)·sigmaTemp once the part
                // correlated with variance is in mu.
                var sqrt_1_m_rho2 = Math.Sqrt(1 - Math_.Sqr(rho));
                var inverseNumerairePath = inverseNumeraire.ToArray(nbPaths);   // inverseNumeraire en z

                var risingHalf = N / 2;   // index N/2 = moneyness nulle (X monte de 0 à N)

                var lastEV = 1.0;
                // The pass goes from the centre outwards, so a failed point reuses the value of
                // the point just before it.
                for (int iX = risingHalf; iX < X.Length; iX++)
                {
                    var EV = CalculateEV(nbPaths, VarTplus, mu, sigmaTemp, inverseNumerairePath, num, den, sqrt_1_m_rho2, X[iX]);

                    // A non-finite EV occurs when all kernel weights underflow to 0 and 0/0 gives
                    // NaN; the previous EV is reused in that case.
                    if (!double.IsFinite(EV))
                    {
                        EV = lastEV;
                    }

                    // This is the leverage step: the local vol divided by sqrt(E[V | X = x]), so
                    // EV = 4 halves the vol.
                    sigma[iX] /= Math.Sqrt(EV);
                    lastEV = EV;
                }

                // The lower half runs downwards from index 24, and lastEV carries over from the
                // last point of the upper pass.
                for (int iX = risingHalf - 1; iX >= 0; iX--)
                {
                    var EV = CalculateEV(nbPaths, VarTplus, mu, sigmaTemp, inverseNumerairePath, num, den, sqrt_1_m_rho2, X[iX]);

                    if (!double.IsFinite(EV))
                    {
                        EV = lastEV;
                    }

                    sigma[iX] /= Math.Sqrt(EV);
                    lastEV = EV;
                }

                // The line is linear (not cubic) with flat extrapolation outside ±5 standard
                // deviations.
                var lv_line = new LocalVolatilityLine(d, t, X, sigma, false, eExtrapolation.Flat);
                _sigmaLSV[iDate] = lv_line;
                sv.AddSimulation(d, lv_line);

                lastV = ((StateVariableWithBrownianIncrements)sv).GetSimulation<double>(d).Vector.ToArray(nbPaths); // On interpole V^t_{T_n}
                // This date's variance becomes the starting variance of the next step.
                lastVnorm = VarTplus;
                lastT = t;
                lastLV = lv_line;

            }

            // This is a kernel estimate of E[Vnorm | log-moneyness] with weights
            // inverseNumeraire·φ((x−mu)/(sqrt(1−rho²)·sigma))/sigma. num and den are scratch
            // buffers that are fully overwritten on each call.
            double CalculateEV(int nbPaths, double[] Vnorm, double[] mu, double[] sigma, double[] inverseNumeraire, double[] num, double[] den, double sqrt_1_m_rho2, double logMoneyness)
            {
                for (int iPath = 0; iPath < nbPaths; iPath++)
                {
                    // For example, mu = 0.01, x = 0, sigma = 0.1 and rho = 0.6 give z = 0.01/0.08
                    // = 0.125 and mu_j = 0.015625.
                    var mu_j = Math_.Sqr((mu[iPath] - logMoneyness) / (sqrt_1_m_rho2 * sigma[iPath]));
                    // The constant 1/sqrt(2π(1−rho²)) is left out because it cancels in the ratio
                    // num/den.
                    den[iPath] = inverseNumeraire[iPath] * Math.Exp(-0.5 * mu_j) / sigma[iPath];
                    num[iPath] = Vnorm[iPath] * den[iPath];
                }

                // The weighted mean of Vnorm; if every den is 0, the result is NaN and the
                // caller's fallback handles it.
                return SIMD.SumElements(num) / SIMD.SumElements(den);
            }
        }

        public LocalVolatilityLine GetLocalVolatilityLine(double currentT)
        {
            // FindIndexAboveOrEqual on the date grid _T picks the line; the lookup does no
            // interpolation between lines.
            int i = _T.FindIndexAboveOrEqual(currentT, true);
            return GetLocalVolatilityLine(i);
        }

        public LocalVolatilityLine GetLocalVolatilityLine(int i)
        {
            return _sigmaLSV[i];
        }

        public ILocalVolatilityLine<double> GetLocalVolatilityLine_(double currentT)
        {
            return GetLocalVolatilityLine(currentT);
        }
    }

    /// <summary>
    /// This is the same calibration as the double class, with local vols, drifts, kernel weights
    /// and leverage values held as Function, while Heston variances and rho stay double.
    /// </summary>
    [Immutable(AcceptArrays = true)]
    public sealed class LocalStochVolWithStochasticRates_Func : ILocalVolatility_Func, ILocalVolatility<Function>
    {
        readonly ImmutableArray<double> _T;
        readonly LocalVolatility_Func _localVolDeterministicRates;

        readonly LocalVolatilityLine_Func[] _sigmaLSV;

        public AssetUnderlyingBase Asset => _localVolDeterministicRates.Asset;

        public AssetVolatility AssetVol => _localVolDeterministicRates.AssetVol;

        public LocalStochVolWithStochasticRates_Func(LocalVolatility_Func localVolDeterministicRates, SimulationModel model,
            int nbPaths, StateVariableLocalVol sv, StateVariableHeston stateVariableHeston)
        {
            var asset = localVolDeterministicRates.Asset;
            var market = model.Market;

            var maxT = model.SimulationDates[^1];

            int N = 50;
            var nbStdevs = 5.0;

            _localVolDeterministicRates = localVolDeterministicRates;

            sv.ClearSimulations();

            _T = model.SimulationDates.Select(d => (d - AssetVol.MarketRef.PricingDate).Days / 365.0).ToImmutableArray();

            _sigmaLSV = new LocalVolatilityLine_Func[model.SimulationDates.Length];
            var lastLV = _localVolDeterministicRates.GetLocalVolatilityLine_Func(0.0);
            _sigmaLSV[0] = lastLV;

            var lastV = Function.CreateVector(nbPaths);
            var lastVnorm = Enumerable.Repeat(1.0, nbPaths).ToArray();
            var lastT = 0.0;

            for (int iDate = 0; iDate < model.SimulationDates.Length; iDate++)
            {
                var t = (model.SimulationDates[iDate] - model.ValueDate).Days / 365.0;
                var dt = t - lastT;
                var d = model.SimulationDates[iDate];
                // The grid width comes from GetVolatilities_Func, averaged and scaled by sqrt(t)
                // as in the double class.
                var stdev = AssetVol.GetVolatilities_Func(d, !asset.HasRightOrder).Average() * Math.Sqrt(t);

                var X = Enumerable.Range(0, N + 1).Select(i => stdev * (-nbStdevs + i * 2 * nbStdevs / N)).ToArray();

                var localVol = _localVolDeterministicRates.GetLocalVolatilityLine_Func(t);
                sv.AddSimulation_Func(d, localVol);
                Function[] sigma = LocalVolWithStochasticRates.CalculateStochasticRateAdjustement(model, Asset, AssetVol, d, localVol, X);

                var inverseNumeraire = model.GetInverseNumeraire<Function>(d);

                var mu = Function.CreateVector(nbPaths);
                var sigmaTemp = Function.CreateVector(nbPaths);
                var num = Function.CreateVector(nbPaths);
                var den = Function.CreateVector(nbPaths);

                // Get heston parameters at model.SimulationDates[iDate]...

                int heston_index = stateVariableHeston.Dates.FindIndexAboveOrEqual(d, false);
                var rho = stateVariableHeston.Rho[heston_index];
                var alpha = stateVariableHeston.Alpha[heston_index];
                var theta = stateVariableHeston.Theta[heston_index];

                // Variance paths are read as double here, so Vnorm in CalculateEV stays a plain
                // double array.
                var VarTplus = ((StateVariableWithBrownianIncrements)stateVariableHeston).GetSimulation<double>(d).Vector.ToArray(nbPaths);

                for (int iPath = 0; iPath < nbPaths; iPath++)
                {
                    var localVolOfSpot = lastLV.GetLocalVol(lastV[iPath]);
                    var vHeston = (lastVnorm[iPath] + VarTplus[iPath]) / 2;   // On applique une dichotomie a 1/2, on peut mieux mais c'est un calcul intermediaire
                    var parSquaredV = localVolOfSpot.Sqr() * vHeston;
                    var parSquaredVdt = parSquaredV * dt;
                    sigmaTemp[iPath] = Function.Sqrt(parSquaredVdt);
                    var dVoriginal = (VarTplus[iPath] - lastVnorm[iPath] - stateVariableHeston.Kappa * (theta - vHeston) * dt) / alpha;
                    mu[iPath] = lastV[iPath] + rho * localVolOfSpot * dVoriginal - 0.5 * parSquaredVdt;
                }

                var sqrt_1_m_rho2 = Math.Sqrt(1 - Math_.Sqr(rho));
                var inverseNumerairePath = inverseNumeraire.ToArray(nbPaths);   // inverseNumeraire en z

                var risingHalf = N / 2;   // index N/2 = moneyness nulle (X monte de 0 à N)

                // The fallback starts at Function.One, and a non-finite EV is detected with
                // Function.IsFinite.
                var lastEV = Function.One;
                for (int iX = risingHalf; iX < X.Length; iX++)
                {
                    var EV = CalculateEV(nbPaths, VarTplus, mu, sigmaTemp, inverseNumerairePath, num, den, sqrt_1_m_rho2, X[iX]);

                    if (!Function.IsFinite(EV))
                    {
                        EV = lastEV;
                    }

                    sigma[iX] /= Function.Sqrt(EV);
                    lastEV = EV;
                }

                for (int iX = risingHalf - 1; iX >= 0; iX--)
                {
                    var EV = CalculateEV(nbPaths, VarTplus, mu, sigmaTemp, inverseNumerairePath, num, den, sqrt_1_m_rho2, X[iX]);

                    if (!Function.IsFinite(EV))
                    {
                        EV = lastEV;
                    }

                    sigma[iX] /= Function.Sqrt(EV);
                    lastEV = EV;
                }

                var lv_line = new LocalVolatilityLine_Func(d, t, X, sigma, false, eExtrapolation.Flat);
                _sigmaLSV[iDate] = lv_line;
                sv.AddSimulation_Func(d, lv_line);

                // Log-moneyness paths for the next date are read as Function after lv_line has
                // been added for d.
                lastV = ((StateVariableWithBrownianIncrements)sv).GetSimulation<Function>(d).Vector.ToArray(nbPaths); // On interpole V^t_{T_n}
                lastVnorm = VarTplus;
                lastT = t;
                lastLV = lv_line;

            }

            // This is the Function counterpart of the kernel ratio above, with the normalising
            // constant dropped in the same way.
            Function CalculateEV(int nbPaths, double[] Vnorm, Function[] mu, Function[] sigma, Function[] inverseNumeraire, Function[] num, Function[] den, double sqrt_1_m_rho2, Function logMoneyness)
            {
                for (int iPath = 0; iPath < nbPaths; iPath++)
                {
                    var mu_j = ((mu[iPath] - logMoneyness) / (sqrt_1_m_rho2 * sigma[iPath])).Sqr();
                    den[iPath] = inverseNumeraire[iPath] * Function.Exp(-0.5 * mu_j) / sigma[iPath];
                    num[iPath] = Vnorm[iPath] * den[iPath];
                }

                // num.Sum() and den.Sum() are used in place of the SIMD sums of the double
                // version.
                return num.Sum() / den.Sum();
            }
        }

        public LocalVolatilityLine_Func GetLocalVolatilityLine_Func(double currentT)
        {
            // The lookup matches the double class: the _T index is found and the stored line is
            // returned without interpolation.
            int i = _T.FindIndexAboveOrEqual(currentT, true);
            return GetLocalVolatilityLine_Func(i);
        }

        public LocalVolatilityLine_Func GetLocalVolatilityLine_Func(int i)
        {
            return _sigmaLSV[i];
        }

        public ILocalVolatilityLine<Function> GetLocalVolatilityLine_(double currentT)
        {
            return GetLocalVolatilityLine_Func(currentT);
        }
    }

    /// <summary>
    /// One date's local vol as a function of log-moneyness, stored with its grid so it can be
    /// smoothed or converted.
    /// </summary>
    [Immutable]
    public sealed class LocalVolatilityLine : ILocalVolatilityLine<double>
    {
        readonly IInterpolation _spline;
        readonly ImmutableArray<double> _x;
        readonly ImmutableArray<double> _localVols;

        public DateTime Date { get; }

        public double T { get; }

        public AssetSmile SmileForCalibration { get; }

        public LocalVolatilityLine(DateTime date, double T, double[] X, double[] localVols, bool isCubic, eExtrapolation extrapolation, AssetSmile smileForCalibration = null)
        {
            Date = date;
            this.T = T;
            SmileForCalibration = smileForCalibration;

            // Non-finite vols are set to 0 in the caller's own array before it is copied, so the
            // argument is changed too.
            for (int i = 0; i < localVols.Length; i++)
            {
                if (!double.IsFinite(localVols[i]))
                    localVols[i] = 0;
            }

            _x = X.ToImmutableArray();
            _localVols = localVols.ToImmutableArray();

            // A single value becomes a step function with its only knot at double.MinValue, which
            // makes it constant everywhere.
            _spline = localVols.Length == 1 ? StepInterpolation.InterpolateSorted(new double[] { double.MinValue }, localVols)
                : new SplineWithExtrapolation(X, localVols, isCubic, extrapolation, null, 1.0);
        }

        public double GetLocalVol(double logMoneyness)
        {
            var setSpline = _spline.Interpolate(logMoneyness);
            return setSpline;
        }

        /// <summary>
        /// A least-squares fit stays close to the current vols while penalising roughness at
        /// interior points, with every vol bounded below by 0.001.
        /// </summary>
        public LocalVolatilityLine Smooth(double smooth_coeff)
        {
            if (_localVols.Length <= 1)
                return this;

            // There are n fit residuals plus n−2 smoothing residuals; for 51 points that is 51 +
            // 49 = 100, matching _localVols.Length * 2 − 2.
            var s = new LevenbergMarquardtSolver(
                (x, fi, jac) =>
                {
                    for (int j = 0; j < _localVols.Length; j++)
                    {
                        fi[j] = x[j] - _localVols[j];
                        jac[j, j] = 1.0;
                    }

                    // Smoothing residual rows start right after the n fit rows.
                    int i = _localVols.Length;
                    for (int j = 1; j < x.Count - 1; j++)
                    {
                        MultiDimSolver.ApplySmoothing(x, fi, jac, i, j, smooth_coeff);
                        i++;
                    }
                },
                _localVols.Length * 2 - 2)
            {
                InitialValues = _localVols.ToArray(),
                LowerBounds = Enumerable.Repeat(0.001, _localVols.Length).ToArray(),
                EpsX = 1e-10,
                MaxIterations = 20
            };

            var X = s.Solve(false);

            var X2 = X.ToArray();
            // The smoothed line is always linear with flat extrapolation, and SmileForCalibration
            // is not passed on.
            return new LocalVolatilityLine(Date, T, _x.ToArray(), X2, false, eExtrapolation.Flat);
        }

        public LocalVolatilityLine_Func ToLocalVolatilityLine_Func()
        {
            var X = _x.Select(x => (Function)x).ToArray();
            var localVols = _localVols.Select(v => (Function)v).ToArray();

            // The cubic flag and the left extrapolation are taken over from the spline.
            if (_spline is SplineWithExtrapolation spline)
                return new LocalVolatilityLine_Func(Date, T, X, localVols, spline.IsCubic, spline.LeftExtrapolation);

            // A single-point step line becomes a linear, flat-extrapolated Function line.
            return new LocalVolatilityLine_Func(Date, T, X, localVols, false, eExtrapolation.Flat);
        }
    }
}
