/*
 * Lists the asset classes used by XML in the openprotocol schema namespace, with XML names set per
 * member and JSON conversion handed to a custom converter.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Opera
{
    using System.Xml.Serialization;
    using System.Text.Json.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.theopenprotocol.org/schema")]
    [System.Xml.Serialization.XmlRootAttribute("assetClass", Namespace = "http://www.theopenprotocol.org/schema", IsNullable = false)]
    [JsonConverter(typeof(MELVIFEN.EnumToStringJsonConverter<assetClass>))]
    public enum assetClass
    {
        Equity,

        /// <summary>
        /// XML uses the spaced text here, so the member name and the XML value differ; members
        /// without this attribute serialize under their own names.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Sovereign Interest Rate")]
        SovereignInterestRate,

        Credit,

        [System.Xml.Serialization.XmlEnumAttribute("Convertible Bond")]
        ConvertibleBond,

        Currency,

        [System.Xml.Serialization.XmlEnumAttribute("Real Asset")]
        RealAsset,

        Commodity,

        Insurance,

        [System.Xml.Serialization.XmlEnumAttribute("Digital Asset")]
        DigitalAsset,

        Multiple,

        Other,
    }
}
