namespace MELVIFEN;

/// <summary>
/// An asset that a model simulates (a currency, an FX pair, an equity, a commodity...), named as
/// the market data name it.
/// </summary>
public interface IAsset
{
    string Name { get; }
    eAssetClass AssetClass { get; }
}
