namespace MELVIFEN.ViewModels;

/// <summary>
/// A leg on a commodity that averages its fixings: a leg with its commodity parameters, which the leg writes to and
/// reads from the deal definition's leg with the rest of its fields.
/// </summary>
public sealed class CommodityLegViewModel : LegViewModel
{
    public CommodityLegViewModel(DealViewModel dealRef) : base(dealRef) => CommodityParams = new() { Parent = this };
}
