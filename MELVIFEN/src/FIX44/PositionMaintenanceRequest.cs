/*
 * Holds a position maintenance request as a data-only Message subclass with no logic of its own.
 * By default XmlSerializer writes each scalar property as an element named after it. Each list has
 * an XmlElement attribute, so its items appear as repeated sibling elements (Pty, Leg, Undly,
 * TrdSes, Qty, Amt) with no wrapper element. Every list starts empty rather than null, so callers
 * can add items straight away, and an empty group writes no elements.
 */
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44;

/// <summary>
/// (PositionMaintenanceRequest) Used for in transferring position balances and requests for adjustments to position balances.
/// </summary>
public class PositionMaintenanceRequest : Message //PosMntReqX
{
    public string PosReqID { get; set; }                                //PosMntReqFldCRI
    public ePosTransType PosTransType { get; set; }                     //PosMntReqFldC
    /// <summary>
    /// PosTransType and PosMaintAction are enums declared without ?, so an instance that never sets
    /// them holds the enum's zero value rather than being absent.
    /// </summary>
    public ePosMaintAction PosMaintAction { get; set; }                 //PosMntReqFldCRI
    public string? OrigPosReqRefID { get; set; }                        //PosMntReqFldC
    public string? PosMaintRptRefID { get; set; }                       //PosMntReqFldCRI

    public LocalMarketDate? ClearingBusinessDate { get; set; }          //PosMntReqFldRI

    public eSettlSessID? SettlSessID { get; set; }                      //PosMntReqFldC
    public string SettlSessSubID { get; set; }                         //PosMntReqFldC

    /// <summary>
    /// Changing an ElementName here changes the XML produced, and existing documents that use the
    /// old name no longer fill this list when deserialized.
    /// </summary>
    [XmlElement(ElementName = "Pty")]
    public List<Parties> NoPartyIDs { get; set; } = new();

    public string? Account { get; set; }                                //PosMntReqFldRC
    public eAcctIDSource? AcctIDSource { get; set; }                    //PosMntReqFldRC
    public eAccountType? AccountType { get; set; }                      //PosMntReqFldRC

    [XmlElement(ElementName = "Leg")]
    public List<InstrmtLeg> NoLegs { get; set; } = new();

    [XmlElement(ElementName = "Undly")]
    public List<UndInstrmt> NoUnderlyings { get; set; } = new(); //PosMntReqFldI

    public Instrument? Instrument { get; set; }                         //PosMntReqFldI

    public string? Currency { get; set; }                               //PosMntReqFldC


    [XmlElement(ElementName = "TrdSes")]
    public List<TrdgSes> NoTradingSessions { get; set; } = new();

    /// <summary>
    /// Qty and Amt are the same names these lists use in PositionMaintenanceReport and
    /// PositionReport, so the position groups share one element layout across these messages.
    /// </summary>
    [XmlElement(ElementName = "Qty")]
    public List<PositionQty> NoPositions { get; set; } = new();

    [XmlElement(ElementName = "Amt")]
    public List<PositionAmountData> NoPosAmt { get; set; } = new();

    public UtcTimeStamp? TransactTime { get; set; }                     //PosMntReqFldR

    public eAdjustmentType? AdjustmentType { get; set; }                //PosMntReqFldR

    public bool? ContraryInstructionIndicator { get; set; }             //PosMntReqFldC
    public bool? PriorSpreadIndicator { get; set; }                     //PosMntReqFldC

    public decimal? ThresholdAmount { get; set; }                       //PosMntReqFldC
    public string? Text { get; set; }                                   //PosMntReqFldC
    public int? EncodedTextLen { get; set; }                            //PosMntReqFldC
    public string? EncodedText { get; set; }                            //PosMntReqFldC

    public string? SettlCurrency { get; set; }                          //PosMntReqFldC
}
