/*
 * Declares two message shapes, IOI and Advertisement, as property-only classes derived from
 * Message, with no behaviour of their own. Each public read/write property maps to an XML element
 * under XmlSerializer's default naming. Repeating groups are lists tagged with XmlElement, so
 * their items appear as repeated, unwrapped elements under the short names given. Every list
 * starts empty, so a fresh object writes no group entries and callers can add items without a null
 * check.
 */
using System.Collections.Generic;
using System.Reflection.PortableExecutable;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44;

/// <summary>
/// The group lists below hold their entries directly; the number of entries is the list's Count,
/// and no separate counter property exists for any of them. IOITransType, Side and IOIQty are
/// non-nullable enums, so they always hold a value (the enum's default if never assigned), while
/// nullable members such as QtyType can stay unset.
/// </summary>
public class IOI: Message
{
   public string IOIID
   { get; set; }
   public eIOITransType IOITransType
   { get; set; }
   public string IOIRefID
   { get; set; }
   public Instrument Instrument
   { get; set; }
   [XmlElement(ElementName = "Pty")]
   public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
   [XmlElement(ElementName = "Undly")]
   public List<UndInstrmt> NoUnderlyings{ get; set; } = new List<UndInstrmt>();
   [XmlElement(ElementName = "Stip")]
   public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();
   public FinancingDetails FinancingDetails
   { get; set; }
   [XmlElement(ElementName = "IOI")]
   public List<InstrmtLegIOI> NoLegs { get; set; } = new List<InstrmtLegIOI>();
   public eSide Side
   { get; set; }
   public eQtyType? QtyType
   { get; set; }
   public OrderQtyData OrderQtyData
   { get; set; }
   public eIOIQty IOIQty
   { get; set; }
   [XmlElement(ElementName = "Qual")]
   public List<IOIQual> NoIOIQualifiers { get; set; } = new List<IOIQual>();
   public string Currency
   { get; set; }
   public ePriceType? PriceType
   { get; set; }
   public decimal? Price
   { get; set; }
   [XmlElement(ElementName = "Rtg")]
   public List<Routing> NoRoutingIDs { get; set; } = new List<Routing>();
   public MELVIFEN.FIX.UtcTimeStamp ValidUntilTime
   { get; set; }
   public eIOIQltyInd? IOIQltyInd
   { get; set; }
   public bool? IOINaturalFlag
   { get; set; }
   public string Text
   { get; set; }
   public int? EncodedTextLen
   { get; set; }
   public string EncodedText
   { get; set; }
   public MELVIFEN.FIX.UtcTimeStamp TransactTime
   { get; set; }
   public string URLLink
   { get; set; }
   public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData
   { get; set; }
   public YieldData YieldData
   { get; set; }
}

public class Advertisement: Message
{
   public string AdvId
   { get; set; }
   public eAdvTransType AdvTransType
   { get; set; }
   public string AdvRefID
   { get; set; }
   public Instrument Instrument
   { get; set; }
   [XmlElement(ElementName = "Leg")]
   public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
   [XmlElement(ElementName = "Undly")]
   public List<UndInstrmt> NoUnderlyings{ get; set; } = new List<UndInstrmt>();
   public eAdvSide AdvSide
   { get; set; }
   /// <summary>
   /// Quantity is a plain decimal, unlike the nullable Price, so it reads as 0 when never assigned
   /// rather than as absent.
   /// </summary>
   public decimal Quantity
   { get; set; }
   public eQtyType? QtyType
   { get; set; }
   public decimal? Price
   { get; set; }
   public string Currency
   { get; set; }
   public LocalMarketDate TradeDate
   { get; set; }
   public UtcTimeStamp TransactTime
   { get; set; }
   public string Text
   { get; set; }
   public int? EncodedTextLen
   { get; set; }
   public string EncodedText
   { get; set; }
   public string URLLink
   { get; set; }
   public string LastMkt
   { get; set; }
   public eTradingSessionID? TradingSessionID
   { get; set; }
   public eTradingSessionSubID? TradingSessionSubID
   { get; set; }
}
