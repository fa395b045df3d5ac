/*
 * Price types that can be specified in FpML confirmation XML. No member carries XmlEnum, so the
 * text written and accepted is exactly the member name, with its casing, as in OSP or
 * UnWeightedAverage.
 */
namespace FpML
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    public enum SpecifiedPriceEnum
    {
        Afternoon,

        Ask,

        Bid,

        Closing,

        High,

        Index,

        MeanOfBidAndAsk,

        LocationalMarginal,

        Low,

        MarginalHourly,

        MarketClearing,

        MeanOfHighAndLow,

        Morning,

        Official,

        Opening,

        OSP,

        Settlement,

        Spot,

        Midpoint,

        NationalSingle,

        WeightedAverage,

        UnWeightedAverage,
    }
}
