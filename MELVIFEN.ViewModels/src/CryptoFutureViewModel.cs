namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal on a listed crypto currency future: a future leg on the crypto currency; its security is the future that
/// its leg names, whose details are those that DetailPropertiesToDisplay names.
/// </summary>
public sealed class CryptoFutureViewModel : DealViewModel, ISecurityViewModel<MELVIFENCryptoFutureType>
{
    public CryptoFutureViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Crypto_Future, parent, enableCalculations) { }
    public CryptoFutureViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    public HashSet<string> DetailPropertiesToDisplay { get; } = ["Name", "CryptoCurrency", "DOM", "Exchange", "Nominal", "MarginCcy", "Settlement"];

    /// <inheritdoc/>
    public Collection<MELVIFENCryptoFutureType> SecurityAsCollection => GetFuture(this);

    /// <summary>
    /// The crypto future that the deal's leg names (its underlying), from the static data, or a crypto currency's
    /// futures when the leg names the currency (a new deal's default); none for a name that the static data does not hold.
    /// </summary>
    internal static Collection<MELVIFENCryptoFutureType> GetFuture(DealViewModel deal)
    {
        var future = new Collection<MELVIFENCryptoFutureType>(eAction.None, eBehaviour.None, null, deal);
        future.AddRange(StaticData.GetAllCryptoFutureTypes().Where(f => f.Name == deal.Legs[0].Underlying_ || f.CryptoCurrency == deal.Legs[0].Underlying_));
        return future;
    }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.Future);
        leg.SubType.SetValue(eSubType.CryptoFuture);
        leg.Type.SetValue(eType.Future);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
