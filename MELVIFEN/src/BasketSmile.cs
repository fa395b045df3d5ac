/*
 * Computes a basket's implied vol by reading each component smile at a moneyness-mapped point,
 * weighting the vols and combining them through the correlation matrix. Create gathers the
 * component smiles, forwards and correlation from the market at the expiry date.
 */
#nullable disable
namespace MELVIFEN;

[Immutable(AcceptArrays = true)]
public sealed partial class BasketSmile<T> : AssetSmileInVolatility where T : AssetUnderlyingBase {
	private readonly Matrix_<double> _Correlation;
	private readonly double[] _xi1, _xi2;
	private readonly Basket<T> _basket;

	public ImmutableArray<double> Forwards { get; }
	public ImmutableArray<AssetSmile> Smiles { get; }

	/// <summary>
	/// Combines the underlying smiles into the basket volatility
	/// </summary>
	/// <returns>The implied volatility of the basket</returns>
	public override double GetVolatility(double strike) {
		if (strike <= 0.0) {
			return double.NaN;
		}

		int length = _basket.Length;
		double logMoneyness = Math.Log(strike / Forward);
		// Component i is read at log-moneyness _xi1[i]·k + _xi2[i]·k² with k = ln(K/F); at K = F
		// every component sits at its own forward.
		double[] correctedTotalMoneyness = Vector.Add(Vector.Multiply(_xi1, logMoneyness), Vector.Multiply(_xi2, Math_.Sqr(logMoneyness)));
		double[] forwardTransformedVolatilities = new double[length];
		// i corresponds to index inside Basket
		for (int i = 0; i < length; i++) {
			double forward = Forwards[i] * Math.Exp(correctedTotalMoneyness[i]);
			double volatility = Smiles[i].GetVolatility(forward);
			forwardTransformedVolatilities[i] = _basket.Weights[i] * volatility;
		}
		if (_basket.AverageType == eBasketStrikeComputation.Forward) {
			for (int i = 0; i < length; i++) {
				// Forward-averaged baskets scale each weighted vol by its forward's share of the
				// basket forward.
				forwardTransformedVolatilities[i] *= Forwards[i] / Forward;
			}
		}
		// The result is √(vᵀ·C·v) of the weighted vols.
		return Math.Sqrt(_Correlation.QuadraticForm(forwardTransformedVolatilities, true));
	}

	public static BasketSmile<T> Create(Basket<T> basket, DateTime expiryDate, Market market) {
		var underlyings = basket.Underlyings;
		var smiles = underlyings.SelectToArray(u => market.GetIAssetVolatility(u).GetSmile(expiryDate, !u.HasRightOrder, null));
		var forwards = underlyings.SelectToArray(u => u.GetAssetFwd(market, expiryDate));
		// Without a correlation on the basket, NumericConstants.DefaultCorrelation is used.
		var correlation = basket.Correlation?.Value(market, $"{basket}@BasketSmile") ?? NumericConstants.DefaultCorrelation;
		return new BasketSmile<T>(forwards, smiles, basket, correlation);
	}


	public override AssetSmile Multiply(double factor) {
		throw new System.NotSupportedException();
	}
}
