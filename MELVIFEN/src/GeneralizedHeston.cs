/*
 * Prices options in a Heston-type stochastic-variance model whose parameters are piecewise
 * constant between the times in Ts, with expiry at the last time. The price is a Black price at
 * the model's average vol plus a Fourier correction. That correction integrates the difference of
 * the Black and model characteristic functions with 40-point Gauss–Laguerre quadrature. The model
 * function runs a backward recursion over the intervals. Update overwrites Rho and Alpha in place,
 * which changes later prices.
 */
#nullable disable
namespace MELVIFEN;

[Immutable(AcceptArrays = true)]
public sealed class GeneralizedHeston : AssetSmileInPrice {
	private readonly double _sigmaBS2;
	private readonly GaussLaguerreIntegration _quadrature;
	public double[] Ts { get; }
	public double[] Sigma { get; }
	public double[] Alpha { get; }
	public double Kappa { get; }
	public double[] Theta { get; }
	public double V0 { get; }
	public double[] Rho { get; }

	/// <param name="T">EFN times</param>
	/// <param name="sigma">Instantaneous vol</param>
	/// <param name="alpha">Vol of vol</param>
	/// <param name="kappa">Mean reversion</param>
	/// <param name="rho">Correlation</param>
	public GeneralizedHeston(double fwd, double[] T, double[] sigma, double alpha, double kappa, double rho, double v0 = 1.0)
		: this(fwd, T, sigma, Enumerable.Repeat(alpha, sigma.Length).ToArray(), kappa, Enumerable.Repeat(rho, sigma.Length).ToArray(), v0) { }

	public GeneralizedHeston(double fwd, double[] T, double[] sigma, double[] alpha, double kappa, double[] rho, double v0, double[] theta = null)
		: base(fwd, T[^1]) {
		Ts = T.Copy();
		Sigma = sigma.Copy();
		V0 = v0;
		Alpha = alpha.Copy();
		Kappa = kappa;
		Theta = theta == null ? Enumerable.Repeat(v0, sigma.Length).ToArray() : theta.Copy();
		Rho = rho.Copy();
		_sigmaBS2 = 0.0;
		// Sigma[i] applies over [Ts[i], Ts[i+1]]; e.g. Ts = [0, 1, 2], Sigma = [0.2, 0.3] and V0 =
		// 1 give (0.04 + 0.09)/2 = 0.065.
		for (int i = 0; i < Ts.Length - 1; ++i) {
			_sigmaBS2 += Math_.Sqr(Sigma[i]) * (Ts[i + 1] - Ts[i]);
		}
		_sigmaBS2 /= ExpiryTime;
		_sigmaBS2 *= V0;
		_quadrature = GaussLaguerreIntegration.GetQuadrature[40];
	}

	[ExcludeFromCodeCoverage]
	public override GeneralizedHeston Inverse() {
		throw new InvalidOperationException();
	}

	public void Update(double[] rho, double[] alpha) {
		for (int i = 0; i < Rho.Length; ++i) {
			Rho[i] = rho[i];
			Alpha[i] = alpha[i];
		}
	}

	public override double GetPrice(eOptionType optionType, double strike) {
		double xl_option = BlackScholes.Price(Forward, strike, Math.Sqrt(_sigmaBS2), ExpiryTime, optionType);
		// Log-moneyness here is ln(F/K), the sign the integrand's phase uses.
		double logMoneyness = Math.Log(Forward / strike);
		double xl_integrale = _quadrature.Integrate(u => IntegrandLewis(u, logMoneyness).Real);
		// The correction is scaled by √(F·K)/π.
		return xl_option + (xl_integrale * Math.Sqrt(Forward * strike) / Math.PI);
	}

	private Complex IntegrandLewis(double u, double logMoneyness) {
		Complex I = Complex.ImaginaryOne;
		// Evaluated on the shifted line u − i/2 with weight 1/(u² + 1/4).
		Complex ut = u - 0.5 * I;
		return (PhiBS_Normalized(ut) - Phi_Normalized(ut)) * Complex.Exp(I * u * logMoneyness) / ((u * u) + 0.25);
	}

	private Complex Phi_Normalized(Complex u) {
		Complex I = Complex.ImaginaryOne;
		Complex xl_result = 0.0;
		Complex D = 0.0;
		// Runs from the last interval backwards, carrying D so each earlier interval starts from
		// the later one's result.
		for (int i = Ts.Length - 1; i >= 1; --i) {
			double theta = Theta[i - 1];
			double alpha = Alpha[i - 1];
			double alpha2 = Math_.Sqr(alpha);
			double sigma = Sigma[i - 1];
			double sigma2 = Math_.Sqr(sigma);
			double rho = Rho[i - 1];
			double dt = Ts[i] - Ts[i - 1];
			Complex beta = Kappa - (rho * alpha * sigma * I * u);
			Complex discriminant = Complex.Sqrt((beta * beta) + (alpha2 * sigma2 * u * (I + u)));
			Complex g = (beta - discriminant) / (beta + discriminant);
			Complex phi = (beta - discriminant - (D * alpha2)) / (beta + discriminant - (D * alpha2));
			Complex xl_exp = Complex.Exp(-discriminant * dt);
			Complex xl_num_log = 1.0 - (phi * xl_exp);
			D = ((beta + discriminant) / alpha2) * ((g - (phi * xl_exp)) / xl_num_log);
			xl_result += theta * Kappa / alpha2 * (((beta - discriminant) * dt) - (2.0 * Complex.Log(xl_num_log / (1.0 - phi))));
		}
		// Combines the accumulated term with D times the initial variance V0.
		return Complex.Exp(xl_result + (D * V0));
	}

	private Complex PhiBS_Normalized(Complex u) {
		Complex I = Complex.ImaginaryOne;
		// Black characteristic function with total variance _sigmaBS2·T.
		return Complex.Exp(-0.5 * _sigmaBS2 * ExpiryTime * u * (I + u));
	}

	public override AssetSmile Multiply(double factor) {
		throw new NotSupportedException();
	}
}
