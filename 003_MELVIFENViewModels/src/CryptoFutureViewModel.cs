namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal on a listed crypto currency future: a future leg on the crypto currency; its security's details are those
/// that DetailPropertiesToDisplay names.
/// </summary>
public sealed class CryptoFutureViewModel : DealViewModel, ISecurityViewModel
{
    public CryptoFutureViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Crypto_Future, parent, enableCalculations) { }
    public CryptoFutureViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    public HashSet<string> DetailPropertiesToDisplay { get; } = ["Name", "CryptoCurrency", "DOM", "Exchange", "NominalPerLot", "MarginCcy", "Settlement"];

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
