// Stand-in for the pricing library (not held by this code base): the underlyings of an asset leg, which the asset
// screens name (nameof) to label a leg's underlying row.
namespace MELVIFEN;

/// <summary>
/// The underlying of an asset leg, by its kind.
/// </summary>
public class AssetUnderlyings
{
    public AssetUnderlyingBase? Underlying { get; set; }
    public Equity? Equity { get; set; }
    public Commodity? Commodity { get; set; }
    public CryptoCurrency? CryptoCurrency { get; set; }
}
