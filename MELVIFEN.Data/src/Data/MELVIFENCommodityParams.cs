namespace MELVIFEN.Data;

/// <summary>
/// How a commodity leg averages its fixings: the price fixed, the contract (nearby lag and roll),
/// the frequency of its notional and the averaging of its FX rate.
/// </summary>
public sealed class MELVIFENCommodityParams : MELVIFENSerializableBase
{
    public eSpecifiedPrice SpecifiedPrice { get; set; }

    public eDeliveryType Delivery { get; set; }

    public int NearByLag { get; set; }

    public bool RollOnLastTradingDay { get; set; }

    public eNotionalFrequency NotionalFrequency { get; set; }

    public eFXAveragingType FXAveragingType { get; set; }
}
