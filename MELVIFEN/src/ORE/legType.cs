/*
 * Leg types for ORE XML; XmlRoot lets the enum be serialized as a root element with no namespace.
 */
namespace ORE
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.SerializableAttribute()]
    public enum legType
    {
        Fixed,

        Floating,

        CPI,

        YY,

        CMS,

        CMSSpread,

        DigitalCMSSpread,

        Cashflow,

        Equity,

        FormulaBased,

        ZeroCouponFixed,
    }
}
