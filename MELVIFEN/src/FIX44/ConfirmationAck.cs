/*
 * Holds a confirmation acknowledgement as XML-serializable properties with no repeating groups.
 * AffirmStatus is non-nullable, so it always has a value and defaults to the enum's zero member.
 */
using System.Xml.Serialization;
using MELVIFEN.FIX;
namespace MELVIFEN.FIX44
{
    public class ConfirmationAck : Message
    {
        public string ConfirmID { get; set; }
        public LocalMarketDate TradeDate { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public eAffirmStatus AffirmStatus { get; set; }
        public eConfirmRejReason? ConfirmRejReason { get; set; }
        public eMatchStatus? MatchStatus { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
    }
}
