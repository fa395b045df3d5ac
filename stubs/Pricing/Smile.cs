// Stand-in for the pricing library (not held by this code base): a smile of one expiry, with the members that
// the view models call. It holds the model's undiscounted call prices; the volatilities are QLNet's implied ones.
namespace MELVIFEN;

/// <summary>
/// The smile of one expiry: the undiscounted call price at each strike around the forward.
/// </summary>
public sealed class Smile(double forward, double t, Func<double, double> call)
{
    public double Forward { get; } = forward;

    /// <summary>
    /// The volatility of the call at the strike in the convention (the shifted one with no shift).
    /// </summary>
    public double GetVolatility(eVolType type, double strike) => type switch
    {
        eVolType.Norm => QLNet.Utils.bachelierBlackFormulaImpliedVol(QLNet.Option.Type.Call, strike, Forward, t, call(strike)),
        _ => QLNet.Utils.blackFormulaImpliedStdDev(QLNet.Option.Type.Call, strike, Forward, call(strike)) / Math.Sqrt(t),
    };

    /// <summary>
    /// The density at x: the second strike difference of the out-of-the-money prices.
    /// </summary>
    public double Density(double x, double eps) =>
        (Price(x - eps, x) - 2 * Price(x, x) + Price(x + eps, x)) / (eps * eps);

    /// <summary>
    /// The probability of ending below x: the first strike difference of put prices.
    /// </summary>
    public double CDF(double x)
    {
        const double eps = 5e-5;
        return (Put(x + eps) - Put(x - eps)) / (2 * eps);
    }

    double Put(double k) => call(k) - (Forward - k);

    /// <summary>
    /// The call above the forward, the put at or below it (for the point x).
    /// </summary>
    double Price(double k, double x) => x > Forward ? call(k) : Put(k);
}
