/*
 * Expresses default swaption prices from a CIR state variable per unit of forward risky annuity,
 * so implied vols come from the base inversion. The forward is the coupon's forward or fixing, and
 * expiry counts days to the fixing over 365.
 */
#nullable disable
namespace MELVIFEN;

[Immutable]
public sealed class CreditSmileFromCIR : AssetSmileInPrice {
	private readonly DefaultSwaptionCoupon _coupon;
	private readonly IStateVariableCIR _sv;
	private readonly Market _market;
	private readonly PricingParams _pricingParams;
	private readonly double _rpv01_S;

	public CreditSmileFromCIR(IStateVariableCIR sv, DefaultSwaptionCoupon coupon, Market market, PricingParams pricingParams)
		: base(coupon.GetForwardOrFixing(market, pricingParams), (coupon.FixingDate - market.PricingDate).Days / 365.0) {
		_coupon = coupon;
		_sv = sv;
		_market = market;
		_pricingParams = pricingParams;
		// RPV01 is taken once at the forward spread and reused for every strike.
		_rpv01_S = coupon.GetCDS(market, pricingParams).RPV01(market, Forward);
	}

	public override double GetPrice(eOptionType optionType, double strike) {
		var payer = _coupon.PriceCIR(optionType, strike, _sv, _market, _pricingParams, false);
		// Divides the CIR price by that annuity times the discount factor to settlement.
		return payer / (_rpv01_S * _coupon.Discounter.DF(_coupon.SettlementDate, _coupon.PayCcy, _market, _pricingParams));
	}

	[ExcludeFromCodeCoverage]
	public override AssetSmile Multiply(double factor) {
		throw new InvalidOperationException();
	}
}
