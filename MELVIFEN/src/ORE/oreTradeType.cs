/*
 * Trade types for ORE XML, serialized by member name. XmlRoot with an empty namespace lets a value
 * be the root element of a document that has no namespace.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.SerializableAttribute()]
    public enum oreTradeType
    {
        Swap,

        Swaption,

        ForwardRateAgreement,

        FxForward,

        FxOption,

        FxSwap,

        CapFloor,

        EquityOption,

        EquityForward,

        EquitySwap,

        CommodityForward,

        CommodityOption,

        Bond,

        CreditDefaultSwap,

        CMS,

        CPICapFloor,
    }
}
