/*
 * Defines News and Email, two free-text message shapes derived from Message. Each holds routing
 * entries, related instruments, legs, underlyings and lines of text as lists that serialise as
 * repeated elements named Rtg, Inst, Leg, Undly and TxtLn. All lists start empty, so a group that
 * is never filled writes nothing.
 */
using System.Collections.Generic;
using System.Reflection.PortableExecutable;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44;

public class News: Message
{
   public UtcTimeStamp OrigTime
   { get; set; }
   public eUrgency? Urgency
   { get; set; }
   public string Headline
   { get; set; }
   public int? EncodedHeadlineLen
   { get; set; }
   public string EncodedHeadline
   { get; set; }
   [XmlElement(ElementName = "Rtg")]
   public List<Routing> NoRoutingIDs { get; set; } = new List<Routing>();
   [XmlElement(ElementName = "Inst")]
   public List<Instrmt> NoRelatedSym { get; set; } = new List<Instrmt>();
   [XmlElement(ElementName = "Leg")]
   public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
   [XmlElement(ElementName = "Undly")]
   public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
   /// <summary>
   /// Body text is held as one LinesOfText entry per line; the list order is the order in which the
   /// lines are written and read back.
   /// </summary>
   [XmlElement(ElementName = "TxtLn")]
   public List<LinesOfText> NoLinesOfText { get; set; } = new List<LinesOfText>();
   public string URLLink
   { get; set; }
   /// <summary>
   /// RawDataLength is stored beside RawData rather than taken from it, so whoever sets them must
   /// keep the two in step.
   /// </summary>
   public int? RawDataLength
   { get; set; }
   public string RawData
   { get; set; }
}

public class Email: Message
{
   public string EmailThreadID
   { get; set; }
   /// <summary>
   /// EmailType is this class's only non-nullable enum, so it always has a value; Subject and the
   /// order identifiers may stay null.
   /// </summary>
   public eEmailType EmailType
   { get; set; }
   public UtcTimeStamp OrigTime
   { get; set; }
   public string Subject
   { get; set; }
   public int? EncodedSubjectLen
   { get; set; }
   public string EncodedSubject
   { get; set; }
   public string OrderID
   { get; set; }
   public string ClOrdID
   { get; set; }
   [XmlElement(ElementName = "Rtg")]
   public List<Routing> NoRoutingIDs { get; set; } = new List<Routing>();
   [XmlElement(ElementName = "Inst")]
   public List<Instrmt> NoRelatedSym { get; set; } = new List<Instrmt>();
   [XmlElement(ElementName = "Undly")]
   public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
   [XmlElement(ElementName = "Leg")]
   public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
   [XmlElement(ElementName = "TxtLn")]
   public List<LinesOfText> NoLinesOfText { get; set; } = new List<LinesOfText>();
   public int? RawDataLength
   { get; set; }
   public string RawData
   { get; set; }
}
