using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// Creates the feeds of market values from the providers.
/// </summary>
public static class LiveFeedFactory
{
    /// <summary>
    /// The feed of a future contract's daily close from Bloomberg (its Bloomberg code, the contract and the
    /// yellow key of its asset class), null for another provider or a type without Bloomberg code.
    /// </summary>
    public static ILiveFeed? CreateFutureClose(string futureType, FutureTenor tenor, eProvider provider)
    {
        var type = StaticData.CreateFuture(futureType, tenor).Type;
        if (provider is not (eProvider.Bloomberg or eProvider.BloombergDL) || string.IsNullOrEmpty(type.BloombergCode))
            return null;

        var key = type.AssetClass switch { eAssetClass.EQ => eBBGYellowKey.Index, eAssetClass.FX => eBBGYellowKey.Curncy, _ => eBBGYellowKey.Comdty };
        return new TickerLiveFeed(provider, new BloombergTicker(type.BloombergCode + tenor, key).ToString(), eBBGField.PX_LAST);
    }

    /// <summary>
    /// The feed of a commodity's future contract: the daily close of its main future.
    /// </summary>
    public static ILiveFeed? CreateCOFuture(Commodity commodity, FutureTenor tenor, eProvider provider) =>
        CreateFutureClose(commodity.MainFuture.Value.Name, tenor, provider);

    /// <summary>
    /// The feed of an equity's daily close from Bloomberg (its name), null for another
    /// provider.
    /// </summary>
    public static ILiveFeed? CreateEquityClose(Equity equity, eProvider provider) =>
        provider is eProvider.Bloomberg or eProvider.BloombergDL
            ? new TickerLiveFeed(provider, new BloombergTicker(equity.Name, equity.IsIndex ? eBBGYellowKey.Index : eBBGYellowKey.Equity).ToString(), eBBGField.PX_LAST)
            : null;
}
