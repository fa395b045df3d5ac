namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal on a listed option on a crypto currency future: an option leg on the crypto currency; its security's
/// details are those that DetailPropertiesToDisplay names.
/// </summary>
public sealed class CryptoFutureOptionViewModel : DealViewModel, ISecurityViewModel
{
    public CryptoFutureOptionViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Crypto_Future_Option, parent, enableCalculations) { }
    public CryptoFutureOptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    public HashSet<string> DetailPropertiesToDisplay { get; } = ["Name", "CryptoCurrency", "DOM", "Exchange", "NominalPerLot", "MarginCcy", "Settlement"];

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
