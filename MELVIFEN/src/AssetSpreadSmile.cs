/*
 * Prices options on the spread between two underlyings with a two-asset spread formula, reading
 * each leg's vol from its own smile at a point shifted with the strike. The vol then follows from
 * implied inversion in the base class. GetSmile builds such a smile from the two legs when the
 * spread's underlying must be removed, and otherwise treats the spread as a +1/−1 basket.
 */
#nullable disable
namespace MELVIFEN;

[Immutable(AcceptArrays = true)]
public sealed partial class AssetSpreadSmile : AssetSmileInPrice {
	private readonly double _Correlation;
	private readonly double[] _xi1;

	public ImmutableArray<double> Forwards { get; }
	public ImmutableArray<AssetSmile> Smiles { get; }

	public override double GetPrice(eOptionType optionType, double strike) {
		// Each leg's smile is read at its forward shifted by _xi1[i] times (strike − spread
		// forward); e.g. strike 5, forward 3 and _xi1 = [0.5, −0.5] read leg vols at F0 + 1 and F1
		// − 1.
		double forwardMoneyness = strike - Forward;
		var linearAdj = Vector.Multiply(_xi1, forwardMoneyness);
		double[] vols = new double[2];
		for (int i = 0; i < 2; i++) {
			double forward = Forwards[i] + linearAdj[i];
			vols[i] = Smiles[i].GetVolatility(forward);
		}
		return BlackScholes.PriceSpreadOption(Forwards[0], Forwards[1], strike, vols[0], vols[1], _Correlation, ExpiryTime, optionType,
			eSpreadOptionMethod.BjerksundStensland);
	}

	public override AssetSmile Multiply(double factor) {
		throw new NotSupportedException();
	}

	public static AssetSmile GetSmile(AssetSpreadIndex spd, Market market, DateTime expiryDate) {
		if (spd.UnderlyingMustBeRemoved) {
			// Each leg's smile is requested with the inverse flag set when that underlying is not
			// in its right order.
			AssetSmile GetSmileInside(AssetUnderlyingBase u) => market.GetIAssetVolatility(u).GetSmile(expiryDate, !u.HasRightOrder, null);
			var smiles = spd.Underlyings.SelectToArray(GetSmileInside);
			double[] fwds = { spd.Underlyings[0].GetAssetFwd(market, expiryDate), spd.Underlyings[1].GetAssetFwd(market, expiryDate) };
			double correl = spd.Correlation.Value(market, $"{spd}@AssetSpreadSmile");
			return new AssetSpreadSmile(fwds, smiles, correl);
		}
		var volatility = market.GetIAssetVolatility(spd.Underlying);
		double fwd = spd.Underlying.GetAssetFwd(market, expiryDate);
		double correlation = spd.Correlation.Value(market, $"{spd}@AssetSpreadSmile");
		return BasketSmile.Create(fwd, expiryDate, volatility, new[] { spd.Underlying, spd.BullBearUnderlying }, new[] { 1.0, -1.0 }, correlation, market);
	}
}
