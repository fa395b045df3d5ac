/*
 * Holds an assignment report as settable properties for XML serialization. Instrument data,
 * settlement prices and dates are scalars, while parties, legs, underlyings, positions and amounts
 * are repeating lists. Every value type here is nullable and every list starts empty, so any field
 * can stay unset.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using MELVIFEN.FIX;
namespace MELVIFEN.FIX44
{
    public class AssignmentReport : Message
    {
        public string AsgnRptID { get; set; }
        /// <summary>
        /// None of the scalars in this class is a non-nullable value type, so a new instance
        /// carries no default such as 0 in any field.
        /// </summary>
        public int? TotNumAssignmentReports { get; set; }
        public bool? LastRptRequested { get; set; }
        public string Account { get; set; }
        public eAccountType? AccountType { get; set; }
        public Instrument Instrument { get; set; }
        public string Currency { get; set; }
        public decimal? ThresholdAmount { get; set; }
        public decimal? SettlPrice { get; set; }
        public eSettlPriceType? SettlPriceType { get; set; }
        public decimal? UnderlyingSettlPrice { get; set; }
        public decimal? PriorSettlPrice { get; set; }
        public LocalMarketDate ExpireDate { get; set; }
        public eAssignmentMethod? AssignmentMethod { get; set; }
        public decimal? AssignmentUnit { get; set; }
        public decimal? OpenInterest { get; set; }
        public eExerciseMethod? ExerciseMethod { get; set; }
        public eSettlSessID? SettlSessID { get; set; }
        public string SettlSessSubID { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

        [XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();

        [XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();

        /// <summary>
        /// Positions are written as Qty elements and position amounts as Amt. The Amt name and the
        /// PositionAmountData item type match the NoPosAmt group in AllocationReport.
        /// </summary>
        [XmlElement(ElementName = "Qty")]
        public List<PositionQty> NoPositions { get; set; } = new List<PositionQty>();

        [XmlElement(ElementName = "Amt")]
        public List<PositionAmountData> NoPosAmt { get; set; } = new List<PositionAmountData>();
    }
}
