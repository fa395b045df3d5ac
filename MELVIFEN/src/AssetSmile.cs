/*
 * Defines the shared smile contract: a concrete smile supplies either a vol or a price per strike,
 * and the two intermediate classes derive the other through Black pricing or implied-vol
 * inversion. Payoffs of the terminal value are priced by static replication. That sum is the
 * payoff at the forward, plus out-of-the-money puts below and calls above weighted by the payoff's
 * second derivative, plus an analytic tail above a far strike. Variance, gamma-swap, corridor and
 * quanto values are built on these integrals. Densities come from finite differences of option
 * prices.
 */
#nullable disable
namespace MELVIFEN;

[Immutable]
public abstract class AssetSmile : IAssetSmile<double> {
	/// <summary>
	/// Finite-difference step and lower integration scale, one basis point of the forward; e.g.
	/// forward 100 gives EpsD 0.01.
	/// </summary>
	protected readonly double EpsD;

	public abstract double GetVolatility(double strike);
	public abstract double GetPrice(eOptionType optionType, double strike);
	public abstract AssetSmile Multiply(double factor);
	public double Forward { get; }
	public double ExpiryTime { get; }

	public static AssetSmile Create(eAssetVolModel model, double trueForward, double T,
	                                IList<double> strikes, IList<double> vols) {
		// Vanna-volga needs one or three quotes; other counts fall back to linear interpolation.
		if (model == eAssetVolModel.VannaVolga && vols.Count != 1 && vols.Count != 3) {
			model = eAssetVolModel.LinearSpline;
		}
		switch (model) {
		case eAssetVolModel.LinearSpline:
		case eAssetVolModel.CubicSpline:
			return new ATSLogNormalSmile(model, trueForward, T, strikes, vols);
		case eAssetVolModel.GaussianKernel:
			return new GaussianKernelSmile(trueForward, T, strikes, vols);
		case eAssetVolModel.SVI:
			return new SVI(trueForward, T, strikes, vols);
		case eAssetVolModel.AFI:
			return new AFI(trueForward, T, strikes, vols);
		default:
			// The default covers VannaVolga and any unlisted model.
			return new VannaVolga(trueForward, T, strikes, vols, 0.0);
		}
	}

	public static AssetSmile Create(eAssetVolModel model, double trueForward, DateTime expiryDate, Market market,
	                                IList<double> strikes, IList<double> vols) {
		// Year fractions use whole calendar days over 365. Only the Gaussian kernel also receives
		// the time from the stripping date, which sets its bandwidth.
		double T = (expiryDate - market.PricingDate).Days / 365.0;
		if (model == eAssetVolModel.GaussianKernel) {
			double Tstrip = (expiryDate - market.StrippingDate).Days / 365.0;
			return new GaussianKernelSmile(trueForward, T, Tstrip, strikes, vols);
		}
		return Create(model, trueForward, T, strikes, vols);
	}

	protected AssetSmile(double forward, double T) {
		Contract.Requires(T > 0.0);
		Forward = forward;
		ExpiryTime = T;
		EpsD = forward * .0001;
	}

	public virtual AssetSmile Inverse() {
		return new InverseSmile(this);
	}

	public double GetPrice(ePayOff payoff, double strike, double strike2) {
		return payoff.GetPrice(strike, strike2, GetPrice);
	}

	public virtual double GetStDev() {
		return Forward * GetVolatility(Forward) * Math.Sqrt(ExpiryTime);
	}

	public virtual double GetVariance() {
		// H(x) = −ln(x/F) has H(F) = 0 and H'' = 1/x², so this is twice the expected negative
		// log-return; for a flat Black vol σ it equals σ²·T.
		return 2.0 * Integral(x => -Math.Log(x / Forward), x => 1.0 / Math_.Sqr(x));
	}

	public double GetGammaSwapLevel() {
		// Uses H(x) = x·ln(x/F) with H'' = 1/x, scaled by 2/F.
		return 2.0 / Forward * Integral(x => x * Math.Log(x / Forward), x => 1.0 / x);
	}

	public double GetCorridorVariance(double lowerBound, double higherBound) {
		// H is the forward clamped into the corridor, so the payoff and its slope vanish at the
		// expansion point and only strikes inside the bounds contribute.
		double H = Math_.MinMax(Forward, lowerBound, higherBound);
		return 2.0 * Integral(x => (x / H) - 1.0 - Math.Log(x / H), lowerBound, higherBound, x => 1.0 / Math_.Sqr(x));
	}

	/// <summary>
	/// Useful if some payoff is defined only between lower_bound and higher_bound
	/// </summary>
	public double Integral(Func<double, double> H, double lowerBound, double higherBound, Func<double, double> Hsecond = null) {
		// The expansion point is the forward clamped to the bounds: with bounds 80 and 120, a
		// forward of 100 is used as is, while a forward of 130 gives 120.
		double center = Math_.MinMax(Forward, lowerBound, higherBound);
		//compute left integral and right integral
		double result = Integral(lowerBound, center, H, eOptionType.Put, Hsecond);
		result += Integral(center, higherBound, H, eOptionType.Call, Hsecond);
		result += H(center);
		// Off the forward, the linear term H'(center)·(F − center) is added because the terminal
		// value's expectation is the forward; e.g. forward 130 and center 120 add 10·H'(120).
		if (center != Forward) {
			Func<double, double> hPrime = Derivative(H);
			result += hPrime(center) * (Forward - center);
		}
		return result;
	}

	/// <summary>
	/// H payoff
	/// </summary>
	/// <returns>
	/// Value of the payoff H under the smile
	/// </returns>
	public double Integral(Func<double, double> H, Func<double, double> Hsecond = null) {
		double stDev = GetStDev();
		// The put leg starts at 2·EpsD rather than zero, so the numerical second derivative, which
		// samples x − EpsD, stays at positive strikes.
		double upperBound1 = 2.0 * EpsD;
		// The call leg stops four standard deviations out in log terms, where the tail formula
		// takes over; with ATM vol 20% and T = 1, stDev/F is 0.2 and the bound is F·e^0.8 ≈
		// 2.23·F.
		double upperBound2 = Forward * Math.Exp(4.0 * stDev / Forward);
		return
			0.0 // To avoid rounding errors: if all integrals have H=0.0 then function must return 0.0
			+ Integral(upperBound1, Forward, H, eOptionType.Put, Hsecond)
			+ Integral(Forward, upperBound2, H, eOptionType.Call, Hsecond)
			+ InfinityIntegral(upperBound2, H, Hsecond)
			+ H(Forward);
	}

	protected double Integral(double lowBound, double highBound, Func<double, double> f, eOptionType optionType, Func<double, double> fSecond) {
		// An empty interval or an expired smile contributes nothing.
		if (ExpiryTime <= 0.0 || lowBound == highBound) {
			return 0.0;
		}
		if (lowBound > highBound) {
			// Reversed bounds are integrated in order and negated.
			return -Integral(highBound, lowBound, f, optionType, fSecond);
		}

		double result = 0.0;
		// The numerical second derivative is used only when no analytic one is given.
		Func<double, double> secondDerivative = fSecond ?? SecondDerivative(f);

		// When the forward lies strictly inside the range, the range is split there and each side
		// gets its own double-exponential quadrature with target accuracy 0.01.
		if (Forward > lowBound && Forward < highBound) {
			result = MathNet.Numerics.Integration.DoubleExponentialTransformation.Integrate(
						 x => GetPrice(optionType, x) * secondDerivative(x), lowBound, Forward, 0.01)
					 + MathNet.Numerics.Integration.DoubleExponentialTransformation.Integrate(
						 x => GetPrice(optionType, x) * secondDerivative(x), Forward, highBound, 0.01);
		} else {
			result = MathNet.Numerics.Integration.DoubleExponentialTransformation.Integrate(
				x => GetPrice(optionType, x) * secondDerivative(x), lowBound, highBound, 0.01);
		}
		return result;
	}

	protected Func<double, double> Derivative(Func<double, double> f) {
		// This means that the Delta will be computed across a range of EpsD to avoid downward bias
		return x => (f(x + EpsD / 2) - f(x - EpsD / 2)) / EpsD;
	}

	protected Func<double, double> SecondDerivative(Func<double, double> f) {
		// This means that the Delta will be computed across a range of EpsD to avoid downard bias
		return x => (f(x - EpsD) - (2.0 * f(x)) + f(x + EpsD)) / (EpsD * EpsD);
	}

	/// <summary>
	/// Use Asymptotic formula. Ok above opt K+2*sigma*sqrt(T) or 3*sigma*sqrt(T)
	/// </summary>
	public virtual double InfinityIntegral(double maxStrike, Func<double, double> f, Func<double, double> fSecond = null) {
		if (ExpiryTime <= 0.0) {
			return 0.0;
		}

		double vol = GetVolatility(maxStrike);
		// The first term is the forward times a Black call whose forward is raised to F·e^{σ²T},
		// i.e. E[S·(S−K)⁺]. Subtracting K·C gives E[((S−K)⁺)²] under a flat vol taken at
		// maxStrike, and half of that times f''(maxStrike) is the tail of a quadratic expansion of
		// f there.
		double value = Forward * BlackScholes.Price(Forward * Math.Exp(Math_.Sqr(vol) * ExpiryTime), maxStrike, vol, ExpiryTime, eOptionType.Call)
		               - maxStrike * BlackScholes.Price(Forward, maxStrike, vol, ExpiryTime, eOptionType.Call);

		return value * (fSecond ?? SecondDerivative(f))(maxStrike) / 2.0;
	}

	public virtual double GetQuantoPrice(eOptionType optionType, double strike) {
		static double Hsecond(double f) => 2.0;

		// H(x) = x² has a constant second derivative of 2, and the replication starts from strike
		// times the option price.
		double res = strike * GetPrice(optionType, strike);
		Func<double, double> H = Math_.Sqr;

		// Any type other than Put adds the call integral from the strike to four standard
		// deviations plus the quadratic tail. Any type other than Call subtracts the put integral
		// from 2·EpsD up to the strike.
		if (optionType != eOptionType.Put) {
			double stDev = GetStDev();
			double upperBound1 = Forward * Math.Exp(4.0 * stDev / Forward);
			res += Integral(strike, upperBound1, H, eOptionType.Call, Hsecond) + InfinityIntegral(upperBound1, H, Hsecond);
		}
		if (optionType != eOptionType.Call) {
			double upperBound1 = 2.0 * EpsD;
			res -= Integral(upperBound1, strike, H, eOptionType.Put, Hsecond);
		}
		return res;
	}

	public double GetAtmVolatility() {
		return GetVolatility(Forward);
	}

	public double[] GetVolatilities(double[] strikes) {
		double[] res = new double[strikes.Length];
		for (int i = 0; i < strikes.Length; ++i) {
			res[i] = GetVolatility(strikes[i]);
		}
		return res;
	}

	public double GetStrikeFromPseudoDelta(double strikeAsDelta) {
		double normInvStrike = Norm.SInv(strikeAsDelta);
		// The inverse-normal quantile is scaled by the ATM vol and √T in log space around the
		// forward.
		return Forward * Math.Exp(normInvStrike * GetVolatility(Forward) * Math.Sqrt(ExpiryTime));
	}

	/// <summary>
	/// Option pricing theory and trading volatility / Christian L. Goltz (2003)  
	/// </summary>
	/// <param name="x">evaluation point</param>
	/// <param name="eps">Sample size</param>
	public double Density(double x, double eps = 5e-5) {
		// Second difference of out-of-the-money prices, calls above the forward and puts at or
		// below it, divided by eps².
		double p = x > Forward ? GetPrice(eOptionType.Call, x - eps) - (2.0 * GetPrice(eOptionType.Call, x)) + GetPrice(eOptionType.Call, x + eps) :
			GetPrice(eOptionType.Put, x - eps) - (2.0 * GetPrice(eOptionType.Put, x)) + GetPrice(eOptionType.Put, x + eps);

		p /= Math_.Sqr(eps);
		return p;
	}

	public double CDF(double x) {
		const double eps = 5e-5;
		// The constant 10000 is 1/(2·eps) with eps = 5e-5, so this is a central difference of put
		// prices in strike.
		return 10000.0 * (GetPrice(eOptionType.Put, x + eps) - GetPrice(eOptionType.Put, x - eps));
	}

	public (double Cdf, double Pdf) GetCDFAndDensity(double x) {
		const double eps = 5e-5;
		double im = GetPrice(eOptionType.Put, x - eps);
		double ic = GetPrice(eOptionType.Put, x);
		double ip = GetPrice(eOptionType.Put, x + eps);
		// The same three put prices serve both results: a central first difference for the CDF and
		// a second difference for the density.
		double cdf = (ip - im) / (2 * eps);
		double pdf = (im - 2 * ic + ip) / Math_.Sqr(eps);
		return (cdf, pdf);
	}

	public virtual string CheckConsistency() {
		return null;
	}
}

[Immutable]
public abstract class AssetSmileInVolatility : AssetSmile {
	protected AssetSmileInVolatility(double forward, double T) : base(forward, T) { }

	/// <summary>
	/// Prices the option with the Black volatility of the smile at the specified strike
	/// </summary>
	/// <param name="strike">Strike of the option</param>
	/// <returns>The Black price for the specified strike</returns>
	public sealed override double GetPrice(eOptionType optionType, double strike) {
		// Black at the smile's own vol for that strike, so every vol-specified smile prices the
		// same way.
		double vol = GetVolatility(strike);
		return BlackScholes.Price(Forward, strike, vol, ExpiryTime, optionType);
	}
}

[Immutable]
public abstract class AssetSmileInPrice : AssetSmile {
	protected AssetSmileInPrice(double forward, double T) : base(forward, T) { }

	/// <summary>
	/// Inverse out of the price to the volatility
	/// </summary>
	public sealed override double GetVolatility(double strike) {
		// Non-positive strikes have no implied vol and return NaN.
		if (strike <= 0.0) {
			return double.NaN;
		}

		// Inverts the out-of-the-money option: a call above the forward, a put at or below it.
		eOptionType optionType = strike > Forward ? eOptionType.Call : eOptionType.Put;
		double price = GetPrice(optionType, strike);
		return Volatility.GetImpliedVolatility(Forward, strike, price, ExpiryTime, optionType, eVolType.Log, 0.0, null);
	}
}
