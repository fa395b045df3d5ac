namespace MELVIFEN.ViewModels;

/// <summary>
/// How a commodity leg averages its fixings (the deal definition's MELVIFENCommodityParams): the price fixed, the
/// contract (delivery, nearby lag and roll), the frequency of its notional and the averaging of its FX rate.
/// </summary>
public sealed class CommodityParametersViewModel : MultiPropertyViewModel
{
    public BindableObject<eSpecifiedPrice> SpecifiedPrice { get; } = new(default(eSpecifiedPrice)) { PropertyName = nameof(SpecifiedPrice) };
    public BindableObject<eDeliveryType> Delivery { get; } = new(default(eDeliveryType)) { PropertyName = nameof(Delivery) };
    public BindableObject<int> NearByLag { get; } = new(0) { PropertyName = nameof(NearByLag) };
    public BindableObject<bool> RollOnLastTradingDay { get; } = new(false) { PropertyName = nameof(RollOnLastTradingDay) };
    public BindableObject<eNotionalFrequency> NotionalFrequency { get; } = new(default(eNotionalFrequency)) { PropertyName = nameof(NotionalFrequency) };
    public BindableObject<eFXAveragingType> FXAveragingType { get; } = new(default(eFXAveragingType)) { PropertyName = nameof(FXAveragingType) };

    /// <summary>
    /// The parameters as the deal definition holds them.
    /// </summary>
    public MELVIFENCommodityParams ToMELVIFENCommodityParams() => new()
    {
        SpecifiedPrice = SpecifiedPrice.Value,
        Delivery = Delivery.Value,
        NearByLag = NearByLag.Value,
        RollOnLastTradingDay = RollOnLastTradingDay.Value,
        NotionalFrequency = NotionalFrequency.Value,
        FXAveragingType = FXAveragingType.Value,
    };

    /// <summary>
    /// Sets the parameters from the deal definition's.
    /// </summary>
    public void FromMELVIFENCommodityParams(MELVIFENCommodityParams p)
    {
        SpecifiedPrice.SetValue(p.SpecifiedPrice);
        Delivery.SetValue(p.Delivery);
        NearByLag.SetValue(p.NearByLag);
        RollOnLastTradingDay.SetValue(p.RollOnLastTradingDay);
        NotionalFrequency.SetValue(p.NotionalFrequency);
        FXAveragingType.SetValue(p.FXAveragingType);
    }
}
