namespace MELVIFEN.ViewModels;

/// <summary>
/// An option deal: the option leg, then its premium leg, which pays the option's price (or the notional times the
/// unit premium when one is given) on the premium date; the premium leg copies the option leg's hidden fields.
/// </summary>
public abstract class OptionViewModel : DealViewModel
{
    protected OptionViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    protected OptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The premium per unit of notional, when given.
    /// </summary>
    public BindableObject<decimal?> UnitPremium { get; } = new((decimal?)null) { PropertyName = nameof(UnitPremium) };

    /// <summary>
    /// The fields of the premium leg that copy the option leg's.
    /// </summary>
    public virtual IReadOnlySet<string> HiddenPropertiesToCopy { get; } = FrozenOrderedSet.Create("Underlying", "Notional_CCY", "Settlement", "Calendar");

    /// <summary>
    /// When the premium is paid: the option leg's underlying's spot date.
    /// </summary>
    public DateTime GetDefaultPremiumDate => Legs[0].Underlying.Und?.GetSpotDate(SynchronizedMarket.PricingDate) ?? SynchronizedMarket.PricingDate;

    /// <summary>
    /// The option leg of the family, sub-type and type.
    /// </summary>
    protected abstract LegViewModel CreateOptionLeg();

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        Legs.Add(CreateOptionLeg());
        var premium = new LegViewModel(this);
        premium.Family.SetValue(eFamily.Flow);
        premium.SubType.SetValue(eSubType.IRCashflow);
        premium.Type.SetValue(eType.FixedCashflow);
        Legs.Add(premium);
        ApplyDefaults();
    }

    /// <summary>
    /// An option leg of the family, sub-type and type: on a commodity deal, a commodity leg (its averaging details).
    /// </summary>
    protected LegViewModel CreateLeg(eFamily family, eSubType subType, eType type)
    {
        var leg = Type.GetAssetClass() == eAssetClass.CO ? new CommodityLegViewModel(this) : new LegViewModel(this);
        leg.Family.SetValue(family);
        leg.SubType.SetValue(subType);
        leg.Type.SetValue(type);
        return leg;
    }
}
