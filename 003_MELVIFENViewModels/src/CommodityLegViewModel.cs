namespace MELVIFEN.ViewModels;

/// <summary>
/// A leg on a commodity that averages its fixings: a leg with its commodity parameters, written to and read from
/// the deal definition's leg with the rest of its fields.
/// </summary>
public sealed class CommodityLegViewModel : LegViewModel
{
    public CommodityLegViewModel(DealViewModel dealRef) : base(dealRef) => CommodityParams = new() { Parent = this };

    /// <inheritdoc/>
    public override MELVIFENLeg ToMELVIFENLeg()
    {
        var leg = base.ToMELVIFENLeg();
        leg.CommodityParams = CommodityParams!.ToMELVIFENCommodityParams();
        return leg;
    }

    /// <summary>
    /// Sets the leg's fields, and its commodity parameters when it has them, from the deal definition's leg.
    /// </summary>
    public void FromMELVIFENCommodityLeg(MELVIFENLeg leg)
    {
        FromMELVIFENLeg(leg);
        if (leg.CommodityParams is { } p)
            CommodityParams!.FromMELVIFENCommodityParams(p);
    }
}
