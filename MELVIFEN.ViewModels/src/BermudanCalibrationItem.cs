namespace MELVIFEN.ViewModels;

/// <summary>
/// A row of the Bermudan calibration screen: a Bermudan swaption of the screen's currency (its first exercise,
/// the tenor of its swap from there, its strike, payer or receiver) and its quoted premium, per unit of notional.
/// </summary>
public sealed class BermudanCalibrationItem(BermudanCalibrationViewModel parent)
{
    BermudanSwaption? _deal;

    /// <summary>
    /// The first exercise date, as a tenor from the market date.
    /// </summary>
    public string Expiry { get; set; } = string.Empty;

    /// <summary>
    /// The tenor of the swap from the first exercise date (the swaption is co-terminal).
    /// </summary>
    public string Tenor { get; set; } = string.Empty;

    public double Strike { get; set; }

    /// <summary>
    /// True for the right to pay the strike, false to receive it.
    /// </summary>
    public bool Payer { get; set; } = true;

    /// <summary>
    /// The quoted premium, per unit of notional.
    /// </summary>
    public double Premium { get; set; }

    /// <summary>
    /// Builds the swaption from the row, before it is priced.
    /// </summary>
    public void InitDeal() =>
        _deal = new BermudanSwaption(parent.Ccy, new Tenor(Expiry), Period.Parse(Tenor), Strike, Payer, parent.MarketDataId);

    /// <summary>
    /// The swaption's price under the rate model of the market less its quoted premium.
    /// </summary>
    public double Price(Market market, PricingParams pricingParams) => _deal!.Price(market, pricingParams) - Premium;
}
