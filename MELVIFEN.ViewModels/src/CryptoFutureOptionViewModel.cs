namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal on a listed option on a crypto currency future: an option leg on the crypto currency; its security is the
/// future that its leg names, whose details are those that DetailPropertiesToDisplay names.
/// </summary>
public sealed class CryptoFutureOptionViewModel : DealViewModel, ISecurityViewModel<MELVIFENCryptoFutureType>
{
    public CryptoFutureOptionViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Crypto_Future_Option, parent, enableCalculations) { }
    public CryptoFutureOptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    public HashSet<string> DetailPropertiesToDisplay { get; } = ["Name", "CryptoCurrency", "DOM", "Exchange", "Nominal", "MarginCcy", "Settlement"];

    /// <inheritdoc/>
    public Collection<MELVIFENCryptoFutureType> SecurityAsCollection => CryptoFutureViewModel.GetFuture(this);

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.Future);
        leg.SubType.SetValue(eSubType.BTCOption);
        leg.Type.SetValue(eType.Call);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
