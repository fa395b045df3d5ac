using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// An underlying quoted as a price in a currency (its DOM): an FX pair, an equity, a commodity, a
/// crypto currency, a basket.
/// </summary>
public abstract class AssetUnderlyingBase : UnderlyingBase, IAsset, IHasCurrency
{
    protected AssetUnderlyingBase(string name) : base(name) { }

    public abstract eAssetClass AssetClass { get; }
    /// <summary>
    /// The currency the price is quoted in.
    /// </summary>
    public virtual Currency DOM => Ccy;
    public abstract Currency Ccy { get; }
    public abstract bool HasVolatility { get; }

    public override Currency GetCurrency() => Ccy;

    /// <summary>
    /// The digits its price is quoted to.
    /// </summary>
    public virtual int MaxDigits => 4;
    /// <summary>
    /// Business days from a trade, or an expiry, to its settlement; its premiums' currency.
    /// </summary>
    public Period Gap => SpotGap;
    public Period StartGap => SpotGap;
    public Period PaymentGap => SpotGap;
    public Period GetGap(DateTime expiry) => Gap;
    public Currency PremiumCcy => DOM;

    /// <summary>
    /// The trade date whose spot date is the date.
    /// </summary>
    public DateTime GetInvSpotDate(DateTime date) => Calendar.SubtractGap(date, SpotGap);
    /// <summary>
    /// The settlement date of a forward of that tenor traded today, and its expiry.
    /// </summary>
    public DateTime GetForwardDate(DateTime today, Period tenor) => Calendar.AddTenor(GetSpotDate(today), tenor, eRoll.ModFoll);
    public DateTime GetExpiryDate(DateTime today, Period tenor) => GetInvSpotDate(GetForwardDate(today, tenor));
    /// <summary>
    /// The expiry of a tenor: a period's as above, else the tenor's own date.
    /// </summary>
    public DateTime GetExpiryDate(DateTime today, Tenor tenor) => tenor.Period is { } period ? GetExpiryDate(today, period) : tenor.GetDate(today);

    /// <summary>
    /// The asset whose price in DOM it is: itself (an FX pair's is its FOR currency).
    /// </summary>
    public virtual IAsset Asset => this;

    /// <summary>
    /// Its spot price in the market: the row of its name in the market's spot table of its asset class.
    /// </summary>
    public double GetSpot(Market market) => market.GetSpot(this);

    /// <summary>
    /// The market data of its volatilities, named after the underlying.
    /// </summary>
    public MarketDataId VolatilityId => new(Enum<eMarketDataType>.Parse($"{AssetClass}_Volatility"), Name);

    /// <summary>
    /// The FX pair, equity, commodity, crypto currency or FX basket of that name; throws when
    /// none has it.
    /// </summary>
    public static AssetUnderlyingBase Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"Unknown underlying {name}");

    /// <summary>
    /// The FX pair, equity, commodity, crypto currency or FX basket of that name; null when none has it.
    /// </summary>
    public static AssetUnderlyingBase? TryGet(string name) =>
        (AssetUnderlyingBase?)FX.TryGet(name) ?? (AssetUnderlyingBase?)Equity.TryGet(name) ?? (AssetUnderlyingBase?)Commodity.TryGet(name)
        ?? (AssetUnderlyingBase?)CryptoCurrency.TryGet(name) ?? (AssetUnderlyingBase?)FXBasket.TryGet(name);
}
