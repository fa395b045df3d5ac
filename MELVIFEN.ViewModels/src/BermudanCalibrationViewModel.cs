/*
 * Keeps a correlation model's matrix in three tables: the stored baseline, a working copy and
 * their difference. Reload reads the baseline from the market and copies it into the working
 * table. Calibrate runs a bounded Levenberg–Marquardt solve on the model's sigma ratios, lambda
 * spreads and correlations that minimizes the sum of squared Price values of the selected items,
 * then writes the fit into the working table. PostContribution makes the working table the new
 * baseline.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using MELVIFEN;

namespace MELVIFEN.ViewModels
{
    [ViewModel(Category = eViewModelCategory.ManualContribution)]
    [ExcludeFromCodeCoverage]
    public sealed class BermudanCalibrationViewModel : MarketDataCalibrationViewModel<BermudanCalibrationItem>, IDisplayItemsColumnsInDoc<BermudanCalibrationItem>
    {
        /// <summary>
        /// Each method here that sets Matrix or Matrix0 recomputes Diff as Matrix minus Matrix0.
        /// </summary>
        private DataTable _Matrix0;
        private DataTable _Matrix;
        private DataTable _Diff;

        public DataTable Matrix0
        {
            get => _Matrix0;
            set => this.SetValue(ref _Matrix0, value, nameof(Matrix0));
        }

        public DataTable Matrix
        {
            get => _Matrix;
            set => this.SetValue(ref _Matrix, value, nameof(Matrix));
        }

        public DataTable Diff
        {
            get => _Diff;
            set => this.SetValue(ref _Diff, value, nameof(Diff));
        }

        public BermudanCalibrationViewModel(ContributionViewModel parent, MarketDataId id) : base(parent, id)
        {
            Reload(GetMarketId());
        }

        protected override BermudanCalibrationItem CreateNewItem()
        {
            return new BermudanCalibrationItem(this);
        }

        protected override void Reload(MarketId mid)
        {
            var market0 = MarketFactory.GetMarket(mid);
            var rmd0 = market0.GetRawMarketData(MarketDataId);
            LastContribution = rmd0.LastUpdate;
            var m0 = ((ModelCorrelation)market0.GetMarketData(MarketDataId)).ToImmutableDataTable().ToDataTable();
            Matrix0 = m0;
            // A separate copy lets calibration change Matrix without touching the baseline, so
            // Diff starts at all zeros.
            Matrix = Matrix0.RobustCopy();
            Diff = Matrix.Subtract(Matrix0);
        }

        protected override void Calibrate()
        {
            var market0 = GetMarket();
            var pricingParams = PricingParams.Default;
            var mc = ((ModelCorrelation)market0.GetMarketData(MarketDataId));
            var rmd0 = market0.GetRawMarketData(MarketDataId);
            double[] x0, lb, ub;
            // Deals are set up once before the solver calls Price on them in parallel.
            foreach (var p in Items.Selection)
                p.InitDeal();
            // The order of x0 must match the table rows that mkRmd fills: two factors give 3
            // parameters, any other count gives 7. Sigma ratios stay at or above 1, lambda spreads
            // at or above 0, and correlations within ±0.99.
            if (mc.NbFactors == 2)
            {
                x0 = [mc.SigmaRatio(2), mc.LambdaSpread(2), mc.Correlation(1, 2)];
                lb = [1, 0, -.99];
                ub = [double.PositiveInfinity, double.PositiveInfinity, .99];
            }
            else
            {
                x0 = [mc.SigmaRatio(2), mc.LambdaSpread(2), mc.SigmaRatio(3), mc.LambdaSpread(3), mc.Correlation(1, 2), mc.Correlation(1, 3), mc.Correlation(2, 3)];
                lb = [1, 0, 1, 0, -.99, -.99, -.99];
                ub = [double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity, .99, .99, .99];
            }
            void fcn(MathNet.Numerics.LinearAlgebra.Vector<double> x, MathNet.Numerics.LinearAlgebra.Vector<double> fi)
            {
                var rmd = mkRmd(x);
                var market = new DerivedMarket(market0, [rmd]);
                // Each selected item fills its own slot, so the residual count given to the solver
                // is Selection.Count.
                ParallelOrNot.For(0, Items.Selection.Count, i => fi[i] = Items.Selection[i].Price(market, pricingParams));
            }
            RawMarketData mkRmd(MathNet.Numerics.LinearAlgebra.Vector<double> x)
            {
                // Row 0 is skipped and column 1 of row j gets x[j-1], so with two factors rows 1
                // to 3 take sigma ratio, lambda spread and correlation.
                return rmd0.TransformTable(0, false, dt =>
                {
                    var i = 0;
                    for (var j = 1; j < dt.Rows.Count; j++)
                        dt.Rows[j][1] = x[i++];
                });
            }
            // The solve stops after 10 iterations or once parameter steps fall below 0.0001.
            var solver = new LevenbergMarquardtSolver(fcn, Items.Selection.Count) { InitialValues = x0.Copy(), LowerBounds = lb, UpperBounds = ub, EpsX = .0001, MaxIterations = 10 };
            var v = solver.Solve();
            var md = mkRmd(v);
            Matrix = md.Data[0].ToDataTable();
            // Rounding to five decimals happens before Diff, so Diff reflects the stored
            // precision.
            Matrix.Round(5);
            Diff = Matrix.Subtract(Matrix0);
            _isCalibrated = true;
            Reprice();
        }

        protected override void PostContribution()
        {
            // After contributing, the working matrix becomes the baseline and Diff returns to
            // zero.
            Matrix0 = Matrix.RobustCopy();
            Diff = Matrix.Subtract(Matrix0);
        }

        /// <summary>
        /// The contribution is built from the working Matrix, not from the baseline.
        /// </summary>
        public override RawMarketData CreateRawMarketData(MarketId mid) => new(mid, MarketDataId, new(Matrix.ToImmutable()), Ccy);
    }
}
