/*
 * Interpolates vols by normalized Gaussian-kernel regression over the quoted strikes. The kernel
 * weights are solved at construction so the curve passes through every quote. The same kernel sums
 * give closed-form first and second derivatives in log-moneyness. A single quote gives a flat
 * smile whose variance is computed directly.
 */
#nullable disable
namespace MELVIFEN;

[Immutable]
public sealed class GaussianKernelSmile : AssetSmileInVolatility , IClosedFormulaSmile {
	private readonly ImmutableArray<double> _vols;
	private readonly ImmutableArray<double> _alphas;
	private readonly double _invLambda2;
	private readonly double _vol;
	public ImmutableArray<double> Strikes { get; }

	public GaussianKernelSmile(double Forward, double T, IList<double> strikes, IList<double> vols) : this(Forward, T, T, strikes, vols) { }

	public GaussianKernelSmile(double Forward, double T, double Tstrip, IList<double> strikes, IList<double> vols) : base(Forward, T) {
		Strikes = strikes.ToImmutableArray();
		_vols = vols.ToImmutableArray();
		int n = strikes.Count;
		if (n > 1) {
			var mat = Matrix<double>.Build.Dense(n, n);
			// The bandwidth uses the middle quote's vol (index 2 for five quotes) and the
			// stripping time.
			double lambda = Forward * vols[n / 2] * Math.Sqrt(Tstrip);
			_invLambda2 = 1.0 / Math_.Sqr(lambda);
			for (int i = 0; i < n; ++i) {
				double sum = 0.0;
				for (int j = 0; j < n; ++j) {
					// Row i holds each quote's kernel weight at strike i, normalized to sum to
					// one, so solving against the vols makes GetVolatility return vols[i] at
					// Strikes[i].
					double w = Math.Exp(-0.5 * _invLambda2 * Math_.Sqr(strikes[j] - strikes[i]));
					mat[i, j] = w;
					sum += w;
				}
				for (int j = 0; j < n; ++j) {
					mat[i, j] /= sum;
				}
			}
			var vec = MathNet.Numerics.LinearAlgebra.Vector<double>.Build.Dense(vols.ToArray());
			_alphas = mat.Solve(vec).ToImmutableArray();
		} else {
			// One quote leaves _alphas and _invLambda2 unset, so each method checks for a single
			// strike first.
			_vol = vols[0];
		}
	}

	public override AssetSmile Multiply(double factor) {
		if (factor == 1.0) {
			return this;
		}
		var vols = Vector.Multiply(_vols, factor);
		// Rebuilt through the shorter constructor, so the bandwidth uses ExpiryTime in place of
		// any separate stripping time.
		return new GaussianKernelSmile(Forward, ExpiryTime, Strikes, vols);
	}

	public override double GetVolatility(double strike) {
		if (Strikes.Length == 1) {
			return _vol;
		}
		double num = 0.0, den = 0.0;
		for (int i = 0; i < Strikes.Length; ++i) {
			double w = Math.Exp(-0.5 * _invLambda2 * Math_.Sqr(strike - Strikes[i]));
			num += _alphas[i] * w;
			den += w;
		}
		// Far from every quote all kernel weights can underflow to zero, and zero is returned
		// then.
		if (den == 0.0) {
			return 0.0;
		}
		return Math.Max(0.0, num / den);
	}

	public double[] GetImpliedVolatilityAndDerivatives(double logMoneyness) {
		if (Strikes.Length == 1) {
			return [_vol, 0.0, 0.0];
		}
		double K = Forward * Math.Exp(logMoneyness);
		double[] w = new double[Strikes.Length];
		double[] wD = new double[Strikes.Length];
		double[] wDD = new double[Strikes.Length];
		for (int i = 0; i < Strikes.Length; ++i) {
			double m = Math_.Sqr(K - Strikes[i]);
			w[i] = Math.Exp(-0.5 * _invLambda2 * m);
			wD[i] = -w[i] * (K - Strikes[i]) * _invLambda2;
			wDD[i] = w[i] * (m * _invLambda2 - 1) * _invLambda2;
			// Chain rule with dK/dk = K: the second derivative becomes w''·K² + w'·K and the first
			// becomes w'·K.
			wDD[i] = wDD[i] * Math_.Sqr(K) + wD[i] * K;
			wD[i] *= K;
		}
		var res = new double[3];
		double num = 0.0, den = 0.0, num1 = 0.0, den1 = 0.0, num2 = 0.0, den2 = 0.0;
		for (int i = 0; i < Strikes.Length; ++i) {
			num += _alphas[i] * w[i];
			num1 += _alphas[i] * wD[i];
			num2 += _alphas[i] * wDD[i];
			den += w[i];
			den1 += wD[i];
			den2 += wDD[i];
		}
		double den2_ = Math_.Sqr(den);
		res[0] = num / den;
		res[1] = (num1 * den - num * den1) / den2_;
		// res[1] and res[2] are the first and second derivatives of num/den by the quotient rule;
		// res[0] is not floored at zero here.
		res[2] = (den2_ * num2 - num * den * den2 - 2.0 * den * num1 * den1 + 2.0 * num * Math_.Sqr(den1)) / (den2_ * den);
		return res;
	}

	public override double GetVariance() {
		if (Strikes.Length == 1) {
			return Math_.Sqr(_vol) * ExpiryTime;
		}
		return base.GetVariance();
	}
}
