// Stand-in for the pricing library (not held by this code base): an at-the-money swaption straddle, with the
// members that the view models call. Its price is QLNet's Black formula.
namespace MELVIFEN;

/// <summary>
/// The at-the-money straddle (a payer and a receiver struck at the forward) of a currency's swaption.
/// </summary>
public sealed class SwaptionStraddle(Currency ccy, Tenor expiry, Period underlying)
{
    /// <summary>
    /// Its price in the market per unit of annuity: twice the Black call at the forward swap rate, with the
    /// at-the-money volatility of the market's IR volatility.
    /// </summary>
    public double Imply(Market market)
    {
        var expiryDate = ccy.GetSwaptionUnderlying(underlying, market).GetSwaptionExpiry(market.PricingDate, expiry);
        var forward = IRVolatility.GetForward(market, ccy, expiryDate, underlying);
        var sigma = market.GetIRVolatility(ccy).GetAtmVolatility(expiry, underlying);
        var t = (expiryDate - market.PricingDate).TotalDays / 365;
        return 2 * QLNet.Utils.blackFormula(QLNet.Option.Type.Call, forward, forward, sigma * Math.Sqrt(t));
    }
}
