/*
 * Turns quoted strike/vol pairs into a smile by spline interpolation and floors the interpolated
 * vol at zero. Prices come from the inherited Black formula at each strike's vol. Multiply scales
 * the stored vols and refits a new spline over the same strikes.
 */
#nullable disable
namespace MELVIFEN;

[Immutable]
public sealed class ATSLogNormalSmile : AssetSmileInVolatility {
	private readonly IInterpolation _spline;
	private readonly ImmutableArray<double> _strikes;
	private readonly ImmutableArray<double> _vols;
	private readonly eAssetVolModel _model;

	public ATSLogNormalSmile(eAssetVolModel model, double fwd, double T, IList<double> strikes, IList<double> vols) : base(fwd, T) {
		Contract.Requires(model == eAssetVolModel.LinearSpline || model == eAssetVolModel.CubicSpline);

		_model = model;
		_strikes = strikes.ToImmutableArray();
		_vols = vols.ToImmutableArray();
		switch (model) {
		case eAssetVolModel.LinearSpline:
			// The linear model passes false with flat extrapolation. The cubic branch, which also
			// catches any other model value, passes true with linear extrapolation.
			_spline = new SplineWithExtrapolation(_strikes.ToArray(), vols.ToArray(), false, eExtrapolation.Flat);
			break;
		case eAssetVolModel.CubicSpline:
		default:
			_spline = new SplineWithExtrapolation(_strikes.ToArray(), vols.ToArray(), true, eExtrapolation.Linear);
			break;
		}
	}

	public override double GetVolatility(double strike) {
		// Linear extrapolation can fall below zero away from the quotes, hence the floor.
		return Math.Max(_spline.Interpolate(strike), 0.0);
	}

	public override AssetSmile Multiply(double factor) {
		if (factor == 1.0) {
			return this;
		}
		var vols = Vector.Multiply(_vols, factor);
		return new ATSLogNormalSmile(_model, Forward, ExpiryTime, _strikes, vols);
	}
}
