using MELVIFEN.FIX;

namespace MELVIFEN.FIX42
{
    /// <summary>
    /// The FIX.4.2 standard header. MsgType is the message type code as a string, which
    /// Message.GetMsgType returns.
    /// </summary>
    public class Header : FIXBase, IHeader
    {
        public string BeginString { get; set; }
        public string MsgType { get; set; }
        public string SenderCompID { get; set; }
        public string SenderSubID { get; set; }
        public string SenderLocationID { get; set; }
        public string TargetCompID { get; set; }
        public string TargetSubID { get; set; }
        public string TargetLocationID { get; set; }
        public int MsgSeqNum { get; set; }
        public bool? PossDupFlag { get; set; }
        public bool? PossResend { get; set; }
        public UtcTimeStamp SendingTime { get; set; }
        public UtcTimeStamp OrigSendingTime { get; set; }
        public int? LastMsgSeqNumProcessed { get; set; }
    }
}
