namespace MELVIFEN.ViewModels;

/// <summary>
/// A convertible bond: the bond's legs and its conversion clause, written to and read from the deal definition.
/// </summary>
public sealed class ConvertibleBondViewModel : DealMultiLegViewModel
{
    public ConvertibleBondViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Convertible_Bond, parent, enableCalculations) { }
    public ConvertibleBondViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The conversion clause.
    /// </summary>
    public ConvertibleBondClauseViewModel Clause { get; } = new();

    /// <inheritdoc/>
    protected override void InitLegs(DealDefinition dealDefinition)
    {
        base.InitLegs(dealDefinition);
        if (dealDefinition.ConvertibleBond is { } convertibleBond)
            Clause.Init(convertibleBond);
    }

    /// <inheritdoc/>
    public override DealDefinition GetDealDefinition()
    {
        var definition = base.GetDealDefinition();
        definition.ConvertibleBond = Clause.ToMELVIFENConvertibleBond();
        return definition;
    }
}
