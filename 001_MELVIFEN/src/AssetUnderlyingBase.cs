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
    /// The market data of its volatilities, named after the underlying.
    /// </summary>
    public MarketDataId VolatilityId => new(Enum<eMarketDataType>.Parse($"{AssetClass}_Volatility"), Name);

    /// <summary>
    /// The FX pair, equity, commodity, crypto currency or FX basket of that name; throws when
    /// none has it.
    /// </summary>
    public static AssetUnderlyingBase Get(string name) =>
        (AssetUnderlyingBase?)FX.TryGet(name) ?? (AssetUnderlyingBase?)Equity.TryGet(name) ?? (AssetUnderlyingBase?)Commodity.TryGet(name)
        ?? (AssetUnderlyingBase?)CryptoCurrency.TryGet(name) ?? (AssetUnderlyingBase?)FXBasket.TryGet(name)
        ?? throw new InconsistentUserInputException($"Unknown underlying {name}");
}
