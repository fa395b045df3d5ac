/*
 * Carries a business-level reject as settable properties; BusinessRejectReason is its only
 * non-nullable value, reading as enum value 0 until assigned.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX42
{
    public class BusinessMessageReject : Message
    {
        public int? RefSeqNum { get; set; }
        public string RefMsgType { get; set; }
        public string BusinessRejectRefID { get; set; }
        public eBusinessRejectReason BusinessRejectReason { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
    }
}
